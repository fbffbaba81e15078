-- Part of the stand-in for Microsoft SQL Server over PostgreSQL: functions, operators and casts the translated T-SQL uses.
set client_min_messages = warning;

-- T-SQL's conversions of text to numbers and dates (CONVERT, CAST and the implicit ones).
create or replace function tsql_num(text) returns numeric language sql immutable as
$$ select cast(btrim($1, E' \t\r\n') as numeric) $$;
create or replace function tsql_num(numeric) returns numeric language sql immutable as $$ select $1 $$;
create or replace function tsql_num(integer) returns numeric language sql immutable as $$ select cast($1 as numeric) $$;
create or replace function tsql_num(bigint) returns numeric language sql immutable as $$ select cast($1 as numeric) $$;
create or replace function tsql_num(smallint) returns numeric language sql immutable as $$ select cast($1 as numeric) $$;
create or replace function tsql_num(double precision) returns numeric language sql immutable as $$ select cast($1 as numeric) $$;

create or replace function tsql_int(text) returns integer language sql immutable as
$$ select case when btrim($1, E' \t\r\n') = '' then 0 else cast(btrim($1, E' \t\r\n') as integer) end $$;
create or replace function tsql_int(numeric) returns integer language sql immutable as $$ select cast(trunc($1) as integer) $$;
create or replace function tsql_int(integer) returns integer language sql immutable as $$ select $1 $$;
create or replace function tsql_int(bigint) returns integer language sql immutable as $$ select cast($1 as integer) $$;
create or replace function tsql_int(smallint) returns integer language sql immutable as $$ select cast($1 as integer) $$;
create or replace function tsql_int(double precision) returns integer language sql immutable as $$ select cast(trunc($1) as integer) $$;

create or replace function tsql_bigint(text) returns bigint language sql immutable as
$$ select case when btrim($1, E' \t\r\n') = '' then 0 else cast(btrim($1, E' \t\r\n') as bigint) end $$;

create or replace function tsql_float(text) returns double precision language sql immutable as
$$ select case when btrim($1, E' \t\r\n') = '' then 0 else cast(btrim($1, E' \t\r\n') as double precision) end $$;

-- '' is 1900-01-01 in T-SQL; 'yyyyMMdd', 'yyyy-MM-dd hh:mi:ss' and the like parse as PostgreSQL reads them.
create or replace function tsql_datetime(text) returns timestamp language sql stable as
$$ select case when btrim($1) = '' then timestamp '1900-01-01' else cast(btrim($1) as timestamp) end $$;
create or replace function tsql_datetime(timestamp) returns timestamp language sql immutable as $$ select $1 $$;
create or replace function tsql_datetime(timestamptz) returns timestamp language sql stable as $$ select cast($1 as timestamp) $$;
create or replace function tsql_datetime(date) returns timestamp language sql immutable as $$ select cast($1 as timestamp) $$;
create or replace function tsql_datetime(numeric) returns timestamp language sql immutable as
$$ select timestamp '1900-01-01' + $1 * interval '1 day' $$;

-- CONVERT(varchar, x, style)
create or replace function tsql_cvt(timestamp, integer) returns text language sql immutable as $$
select case coalesce($2, 0)
    when 0 then to_char($1, 'Mon ') || lpad(to_char($1, 'FMDD'), 2) || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12:MI'), 5) || to_char($1, 'AM')
    when 100 then to_char($1, 'Mon ') || lpad(to_char($1, 'FMDD'), 2) || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12:MI'), 5) || to_char($1, 'AM')
    when 1 then to_char($1, 'MM/DD/YY')
    when 101 then to_char($1, 'MM/DD/YYYY')
    when 2 then to_char($1, 'YY.MM.DD')
    when 102 then to_char($1, 'YYYY.MM.DD')
    when 3 then to_char($1, 'DD/MM/YY')
    when 103 then to_char($1, 'DD/MM/YYYY')
    when 4 then to_char($1, 'DD.MM.YY')
    when 104 then to_char($1, 'DD.MM.YYYY')
    when 5 then to_char($1, 'DD-MM-YY')
    when 105 then to_char($1, 'DD-MM-YYYY')
    when 8 then to_char($1, 'HH24:MI:SS')
    when 108 then to_char($1, 'HH24:MI:SS')
    when 10 then to_char($1, 'MM-DD-YY')
    when 110 then to_char($1, 'MM-DD-YYYY')
    when 11 then to_char($1, 'YY/MM/DD')
    when 111 then to_char($1, 'YYYY/MM/DD')
    when 12 then to_char($1, 'YYMMDD')
    when 112 then to_char($1, 'YYYYMMDD')
    when 14 then to_char($1, 'HH24:MI:SS:MS')
    when 114 then to_char($1, 'HH24:MI:SS:MS')
    when 20 then to_char($1, 'YYYY-MM-DD HH24:MI:SS')
    when 120 then to_char($1, 'YYYY-MM-DD HH24:MI:SS')
    when 21 then to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS')
    when 121 then to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS')
    when 23 then to_char($1, 'YYYY-MM-DD')
    when 126 then to_char($1, 'YYYY-MM-DD"T"HH24:MI:SS.MS')
    else to_char($1, 'YYYY-MM-DD HH24:MI:SS')
end $$;
create or replace function tsql_cvt(date, integer) returns text language sql immutable as
$$ select tsql_cvt(cast($1 as timestamp), $2) $$;
create or replace function tsql_cvt(timestamptz, integer) returns text language sql stable as
$$ select tsql_cvt(cast($1 as timestamp), $2) $$;
create or replace function tsql_cvt(text, integer) returns text language sql immutable as $$ select $1 $$;
-- numbers: style 1 is money with thousands separators, 0 and 2 keep the digits as they are
create or replace function tsql_cvt(numeric, integer) returns text language sql immutable as $$
select case when coalesce($2, 0) = 1 then to_char($1, 'FM999,999,999,999,999,990.00') else cast($1 as text) end $$;
create or replace function tsql_cvt(integer, integer) returns text language sql immutable as $$ select cast($1 as text) $$;
create or replace function tsql_cvt(bigint, integer) returns text language sql immutable as $$ select cast($1 as text) $$;
create or replace function tsql_cvt(smallint, integer) returns text language sql immutable as $$ select cast($1 as text) $$;
create or replace function tsql_cvt(double precision, integer) returns text language sql immutable as $$ select cast($1 as text) $$;
create or replace function tsql_cvt(real, integer) returns text language sql immutable as $$ select cast($1 as text) $$;
create or replace function tsql_cvt(uuid, integer) returns text language sql immutable as $$ select upper(cast($1 as text)) $$;

-- STR(x, length, decimals)
create or replace function tsql_str(double precision, integer, integer) returns text language sql immutable as $$
select case when length(s) > $2 then repeat('*', $2) else lpad(s, $2) end
from (select cast(round(cast($1 as numeric), $3) as text) as s) x $$;

create or replace function tsql_isnumeric(text) returns integer language sql immutable as
$$ select case when $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$' then 1 else 0 end $$;

-- LEN ignores trailing spaces.
create or replace function tsql_len(text) returns integer language sql immutable as
$$ select length(rtrim($1, ' ')) $$;

-- CHARINDEX(find, text[, start]): 1-based position, 0 when not found.
create or replace function tsql_charindex(text, text, integer default 1) returns integer language sql immutable as $$
select case when $1 is null or $2 is null then null
            when strpos(substr($2, greatest(coalesce($3, 1), 1)), $1) = 0 then 0
            else strpos(substr($2, greatest(coalesce($3, 1), 1)), $1) + greatest(coalesce($3, 1), 1) - 1 end $$;

-- DATEADD / DATEDIFF / DATEPART with the part names already normalised by the translator.
create or replace function tsql_dateadd(text, numeric, timestamp) returns timestamp language sql immutable as $$
select case $1
    when 'year' then $3 + trunc($2) * interval '1 year'
    when 'quarter' then $3 + trunc($2) * interval '3 months'
    when 'month' then $3 + trunc($2) * interval '1 month'
    when 'dayofyear' then $3 + trunc($2) * interval '1 day'
    when 'day' then $3 + trunc($2) * interval '1 day'
    when 'weekday' then $3 + trunc($2) * interval '1 day'
    when 'week' then $3 + trunc($2) * interval '7 days'
    when 'hour' then $3 + trunc($2) * interval '1 hour'
    when 'minute' then $3 + trunc($2) * interval '1 minute'
    when 'second' then $3 + trunc($2) * interval '1 second'
    when 'millisecond' then $3 + trunc($2) * interval '1 millisecond'
end $$;

create or replace function tsql_datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
select cast(case $1
    when 'year' then extract(year from $3) - extract(year from $2)
    when 'quarter' then (extract(year from $3) * 4 + extract(quarter from $3)) - (extract(year from $2) * 4 + extract(quarter from $2))
    when 'month' then (extract(year from $3) * 12 + extract(month from $3)) - (extract(year from $2) * 12 + extract(month from $2))
    when 'day' then cast($3 as date) - cast($2 as date)
    when 'dayofyear' then cast($3 as date) - cast($2 as date)
    when 'weekday' then cast($3 as date) - cast($2 as date)
    when 'week' then floor((cast($3 as date) - date '1899-12-31') / 7.0) - floor((cast($2 as date) - date '1899-12-31') / 7.0)
    when 'hour' then floor(extract(epoch from date_trunc('hour', $3)) / 3600) - floor(extract(epoch from date_trunc('hour', $2)) / 3600)
    when 'minute' then floor(extract(epoch from date_trunc('minute', $3)) / 60) - floor(extract(epoch from date_trunc('minute', $2)) / 60)
    when 'second' then floor(extract(epoch from date_trunc('second', $3))) - floor(extract(epoch from date_trunc('second', $2)))
    when 'millisecond' then floor(extract(epoch from $3) * 1000) - floor(extract(epoch from $2) * 1000)
end as integer) $$;

create or replace function tsql_datepart(text, timestamp) returns integer language sql immutable as $$
select cast(case $1
    when 'year' then extract(year from $2)
    when 'quarter' then extract(quarter from $2)
    when 'month' then extract(month from $2)
    when 'dayofyear' then extract(doy from $2)
    when 'day' then extract(day from $2)
    when 'week' then floor((extract(doy from $2) + extract(dow from date_trunc('year', $2)) - 1) / 7) + 1
    when 'weekday' then extract(dow from $2) + 1
    when 'hour' then extract(hour from $2)
    when 'minute' then extract(minute from $2)
    when 'second' then floor(extract(second from $2))
    when 'millisecond' then floor(extract(milliseconds from $2)) - floor(extract(second from $2)) * 1000
end as integer) $$;

create or replace function tsql_datename(text, timestamp) returns text language sql immutable as $$
select case $1 when 'month' then to_char($2, 'FMMonth') when 'weekday' then to_char($2, 'FMDay')
            else cast(tsql_datepart($1, $2) as text) end $$;

-- Operators for T-SQL's implicit conversions between text and numbers (the text side is converted), and + on text.
do $do$
declare
    num text;
    conv text;
    op text;
    fn text;
    cmp text[] := array['=', '<>', '<', '>', '<=', '>='];
    arith text[] := array['+', '-', '*', '/', '%'];
    names text[] := array['eq', 'ne', 'lt', 'gt', 'le', 'ge', 'add', 'sub', 'mul', 'div', 'mod'];
    ops text[] := array['=', '<>', '<', '>', '<=', '>=', '+', '-', '*', '/', '%'];
    k integer;
    rtype text;
begin
    foreach num in array array['integer', 'bigint', 'smallint', 'numeric', 'double precision'] loop
        conv := case num when 'integer' then 'tsql_int' when 'smallint' then 'tsql_int' when 'bigint' then 'tsql_bigint'
                         when 'numeric' then 'tsql_num' else 'tsql_float' end;
        for k in 1 .. array_length(ops, 1) loop
            op := ops[k];
            continue when op = '%' and num = 'double precision';
            rtype := case when k <= 6 then 'boolean' when num = 'smallint' then 'integer' else num end;
            fn := 'tsql_op_' || names[k] || '_' || replace(num, ' ', '_');
            execute format('create or replace function %I(text, %s) returns %s language sql immutable as $f$ select %s($1) %s $2 $f$',
                           fn || '_tn', num, rtype, conv, op);
            execute format('create or replace function %I(%s, text) returns %s language sql immutable as $f$ select $1 %s %s($2) $f$',
                           fn || '_nt', num, rtype, op, conv);
            execute format('drop operator if exists %s (text, %s)', op, num);
            execute format('drop operator if exists %s (%s, text)', op, num);
            execute format('create operator %s (leftarg = text, rightarg = %s, function = %I)', op, num, fn || '_tn');
            execute format('create operator %s (leftarg = %s, rightarg = text, function = %I)', op, num, fn || '_nt');
        end loop;
        -- numeric_col LIKE '%1%'
        execute format('create or replace function %I(%s, text) returns boolean language sql immutable as $f$ select cast($1 as text) like $2 $f$',
                       'tsql_like_' || replace(num, ' ', '_'), num);
        execute format('create or replace function %I(%s, text) returns boolean language sql immutable as $f$ select cast($1 as text) not like $2 $f$',
                       'tsql_notlike_' || replace(num, ' ', '_'), num);
        execute format('drop operator if exists ~~ (%s, text)', num);
        execute format('drop operator if exists !~~ (%s, text)', num);
        execute format('create operator ~~ (leftarg = %s, rightarg = text, function = %I)', num, 'tsql_like_' || replace(num, ' ', '_'));
        execute format('create operator !~~ (leftarg = %s, rightarg = text, function = %I)', num, 'tsql_notlike_' || replace(num, ' ', '_'));
    end loop;

    -- datetime compared with text: the text is read as a datetime
    for k in 1 .. 6 loop
        op := ops[k];
        fn := 'tsql_op_' || names[k] || '_timestamp';
        execute format('create or replace function %I(text, timestamp) returns boolean language sql stable as $f$ select tsql_datetime($1) %s $2 $f$',
                       fn || '_tn', op);
        execute format('create or replace function %I(timestamp, text) returns boolean language sql stable as $f$ select $1 %s tsql_datetime($2) $f$',
                       fn || '_nt', op);
        execute format('drop operator if exists %s (text, timestamp)', op);
        execute format('drop operator if exists %s (timestamp, text)', op);
        execute format('create operator %s (leftarg = text, rightarg = timestamp, function = %I)', op, fn || '_tn');
        execute format('create operator %s (leftarg = timestamp, rightarg = text, function = %I)', op, fn || '_nt');
    end loop;

    -- text + text joins (NULL stays NULL, as in T-SQL)
    drop operator if exists + (text, text);
    create operator + (leftarg = text, rightarg = text, function = textcat);

    -- datetime + n / datetime - n are days
    drop operator if exists + (timestamp, numeric);
    drop operator if exists - (timestamp, numeric);
    drop operator if exists + (timestamp, integer);
    drop operator if exists - (timestamp, integer);
end
$do$;

create or replace function tsql_ts_add_days(timestamp, numeric) returns timestamp language sql immutable as
$$ select $1 + $2 * interval '1 day' $$;
create or replace function tsql_ts_sub_days(timestamp, numeric) returns timestamp language sql immutable as
$$ select $1 - $2 * interval '1 day' $$;
create or replace function tsql_ts_add_days(timestamp, integer) returns timestamp language sql immutable as
$$ select $1 + $2 * interval '1 day' $$;
create or replace function tsql_ts_sub_days(timestamp, integer) returns timestamp language sql immutable as
$$ select $1 - $2 * interval '1 day' $$;
create operator + (leftarg = timestamp, rightarg = numeric, function = tsql_ts_add_days);
create operator - (leftarg = timestamp, rightarg = numeric, function = tsql_ts_sub_days);
create operator + (leftarg = timestamp, rightarg = integer, function = tsql_ts_add_days);
create operator - (leftarg = timestamp, rightarg = integer, function = tsql_ts_sub_days);
