// Part of the stand-in for Microsoft SQL Server over PostgreSQL: turns the T-SQL the program sends into PostgreSQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public sealed class PgStatement
    {
        public string Sql;
        public string[] ColumnNames;
    }

    public sealed class TranslationException : Exception
    {
        public TranslationException(string m) : base(m) { }
    }

    public sealed class Translator
    {
        // ---------------------------------------------------------------- tokens and trees

        enum TK { Word, Name, Str, Num, Var, Op, Group, Comma, Semi, Dot }

        // A token, or a parenthesised group (Kind Group, Kids = the content).
        sealed class Node
        {
            public TK Kind;
            public string S;
            public List<Node> Kids;

            public Node(TK kind, string s) { Kind = kind; S = s; }
            public Node(List<Node> kids) { Kind = TK.Group; Kids = kids; }
        }

        // Inferred T-SQL type category of an expression.
        enum Ty { Unknown, Text, Num, Date, StrLit, Null }

        sealed class Column
        {
            public string Name;
            public Ty Type;
            public bool Identity;
        }

        sealed class Table
        {
            public string Name;
            public List<Column> Columns = new List<Column>();
        }

        sealed class Param
        {
            public string Name;
            public List<Node> Default;
        }

        sealed class Procedure
        {
            public List<Param> Params = new List<Param>();
            public List<Node> Body;
        }

        // Tables named in one FROM clause, looked up by alias or name; Parent for the enclosing query.
        sealed class Scope
        {
            public Scope Parent;
            public Dictionary<string, string> Aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public List<string> Tables = new List<string>();
        }

        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Ty> functions = new Dictionary<string, Ty>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, List<(string, Ty)>> functionParams = new Dictionary<string, List<(string, Ty)>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Procedure> procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
        int execDepth;

        public Translator() { }

        public List<PgStatement> Translate(string tsqlBatch)
        {
            var result = new List<PgStatement>();
            var nodes = Clean(Tree(Tokenize(tsqlBatch ?? "")));
            Run(Split(nodes), new Dictionary<string, Node>(StringComparer.OrdinalIgnoreCase), result);
            return result;
        }

        public static string Literal(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return "NULL";
                case string s:
                    return "N'" + s.Replace("'", "''") + "'";
                case char c:
                    return "N'" + (c == '\'' ? "''" : c.ToString()) + "'";
                case bool b:
                    return b ? "1" : "0";
                case DateTime d:
                    return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case DateTimeOffset o:
                    // Only the local clock time is written and the offset is dropped, whereas a
                    // datetimeoffset value sent to SQL Server keeps its offset.
                    return "'" + o.DateTime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case byte[] bytes:
                    return "0x" + Convert.ToHexString(bytes);
                case Guid g:
                    return "'" + g.ToString() + "'";
                case TimeSpan t:
                    return "'" + t.ToString("c", CultureInfo.InvariantCulture) + "'";
                case double dbl:
                    return dbl.ToString("R", CultureInfo.InvariantCulture);
                case float f:
                    return f.ToString("R", CultureInfo.InvariantCulture);
                case IFormattable n when value is sbyte || value is byte || value is short || value is ushort || value is int
                        || value is uint || value is long || value is ulong || value is decimal:
                    return n.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return "N'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            }
        }

        static List<Node> Tokenize(string s)
        {
            var list = new List<Node>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (i + 1 < s.Length && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                        else if (i + 1 < s.Length && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (depth > 0 && i < s.Length);
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new TranslationException("Unclosed quotation mark in: " + Excerpt(s));
                        if (s[i] == '\'')
                        {
                            if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Node(TK.Str, sb.ToString()));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new TranslationException("Unclosed " + c + " in: " + Excerpt(s));
                        if (s[i] == close)
                        {
                            if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Node(TK.Name, sb.ToString()));
                }
                else if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i;
                    i += 2;
                    while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                    list.Add(new Node(TK.Num, s.Substring(st, i - st)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E')
                        && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < s.Length && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Node(TK.Num, s.Substring(st, i - st)));
                }
                else if (c == '@')
                {
                    int st = i;
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new Node(TK.Var, s.Substring(st, i - st)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                    list.Add(new Node(TK.Word, s.Substring(st, i - st)));
                }
                else if (c == '(' || c == ')')
                {
                    list.Add(new Node(TK.Op, c.ToString()));
                    i++;
                }
                else if (c == ',') { list.Add(new Node(TK.Comma, ",")); i++; }
                else if (c == ';') { list.Add(new Node(TK.Semi, ";")); i++; }
                else if (c == '.') { list.Add(new Node(TK.Dot, ".")); i++; }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>"
                        || two == "+=" || two == "-=" || two == "*=" || two == "/=")
                    {
                        list.Add(new Node(TK.Op, two));
                        i += 2;
                    }
                    else if ("+-*/%=<>&|^~!".IndexOf(c) >= 0)
                    {
                        list.Add(new Node(TK.Op, c.ToString()));
                        i++;
                    }
                    else
                    {
                        throw new TranslationException("Unexpected character '" + c + "' in: " + Excerpt(s));
                    }
                }
            }
            return list;
        }

        static string Excerpt(string s) => s.Length > 200 ? s.Substring(0, 200) + "..." : s;

        // Builds groups from ( ) tokens.
        static List<Node> Tree(List<Node> tokens)
        {
            var stack = new Stack<List<Node>>();
            var cur = new List<Node>();
            foreach (var t in tokens)
            {
                if (t.Kind == TK.Op && t.S == "(")
                {
                    stack.Push(cur);
                    cur = new List<Node>();
                }
                else if (t.Kind == TK.Op && t.S == ")")
                {
                    if (stack.Count == 0) throw new TranslationException("Unbalanced ')'");
                    var g = new Node(cur);
                    cur = stack.Pop();
                    cur.Add(g);
                }
                else
                {
                    cur.Add(t);
                }
            }
            if (stack.Count > 0) throw new TranslationException("Unbalanced '('");
            return cur;
        }

        static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "nolock", "readuncommitted", "rowlock", "updlock", "readpast", "holdlock", "nowait", "tablock", "paglock", "readcommitted"
        };

        static bool IsHintGroup(Node g)
        {
            return g.Kind == TK.Group && g.Kids.Count > 0
                && g.Kids.All(k => k.Kind == TK.Comma || (k.Kind == TK.Word && TableHints.Contains(k.S)));
        }

        // Drops dbo. / [dbo]. and table hints, in every group.
        static List<Node> Clean(List<Node> nodes)
        {
            var r = new List<Node>();
            for (int i = 0; i < nodes.Count; i++)
            {
                var n = nodes[i];
                if ((n.Kind == TK.Word || n.Kind == TK.Name) && n.S.Equals("dbo", StringComparison.OrdinalIgnoreCase)
                    && i + 1 < nodes.Count && nodes[i + 1].Kind == TK.Dot)
                {
                    i++;
                    continue;
                }
                // Table hints such as NOLOCK, UPDLOCK or HOLDLOCK are removed here and change
                // nothing, while SQL Server applies their locking and isolation behaviour.
                if (IsWord(n, "with") && i + 1 < nodes.Count && IsHintGroup(nodes[i + 1]))
                {
                    i++;
                    continue;
                }
                if (IsHintGroup(n)) continue;
                if (n.Kind == TK.Group) r.Add(new Node(Clean(n.Kids)));
                else r.Add(n);
            }
            return r;
        }

        static bool IsWord(Node n, string w) => n != null && n.Kind == TK.Word && n.S.Equals(w, StringComparison.OrdinalIgnoreCase);
        static bool IsWord(Node n, params string[] ws) => n != null && n.Kind == TK.Word && ws.Any(w => n.S.Equals(w, StringComparison.OrdinalIgnoreCase));
        static bool IsOp(Node n, string op) => n != null && n.Kind == TK.Op && n.S == op;
        static bool IsIdent(Node n) => n != null && (n.Kind == TK.Word || n.Kind == TK.Name);
        static Node At(List<Node> l, int i) => i >= 0 && i < l.Count ? l[i] : null;

        static int IndexOfWord(List<Node> l, int from, params string[] ws)
        {
            for (int i = from; i < l.Count; i++) if (IsWord(l[i], ws)) return i;
            return -1;
        }

        static List<List<Node>> SplitCommas(List<Node> l)
        {
            var r = new List<List<Node>>();
            var cur = new List<Node>();
            foreach (var n in l)
            {
                if (n.Kind == TK.Comma) { r.Add(cur); cur = new List<Node>(); }
                else cur.Add(n);
            }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }

        static List<Node> Slice(List<Node> l, int from, int to) => l.GetRange(from, Math.Max(0, to - from));

        // ---------------------------------------------------------------- statements

        static readonly HashSet<string> StatementWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "insert", "update", "delete", "exec", "execute", "create", "alter", "drop", "truncate",
            "declare", "set", "if", "begin", "print", "commit", "rollback", "return", "use", "end", "while", "with"
        };

        static List<List<Node>> Split(List<Node> nodes)
        {
            var r = new List<List<Node>>();
            var cur = new List<Node>();
            int caseDepth = 0;
            for (int i = 0; i < nodes.Count; i++)
            {
                var n = nodes[i];
                if (n.Kind == TK.Semi)
                {
                    if (cur.Count > 0) r.Add(cur);
                    cur = new List<Node>();
                    continue;
                }
                if (IsWord(n, "case")) caseDepth++;
                if (n.Kind == TK.Word && StatementWords.Contains(n.S) && cur.Count > 0 && !Continues(cur, n, caseDepth))
                {
                    r.Add(cur);
                    cur = new List<Node>();
                }
                if (IsWord(n, "end") && caseDepth > 0) caseDepth--;
                cur.Add(n);
            }
            if (cur.Count > 0) r.Add(cur);
            return r;
        }

        static bool Continues(List<Node> cur, Node n, int caseDepth)
        {
            string w = n.S.ToLowerInvariant();
            var first = cur[0];
            if (IsWord(first, "create", "alter") && IsWord(At(cur, 1), "procedure", "proc", "function", "trigger", "view"))
                return true;
            if (IsWord(first, "create", "alter") && IsWord(At(cur, 1), "or") && IsWord(At(cur, 3), "procedure", "proc", "function", "trigger", "view"))
                return true;
            var prev = cur[cur.Count - 1];
            switch (w)
            {
                case "end":
                    return caseDepth > 0;
                case "select":
                    if (IsWord(prev, "union", "all", "except", "intersect")) return true;
                    if (IsWord(first, "insert") && IndexOfWord(cur, 1, "values", "select") < 0) return true;
                    if (IsWord(first, "with")) return IndexOfWord(cur, 1, "select") < 0 || prev.Kind == TK.Group;
                    return false;
                case "exec":
                case "execute":
                    return IsWord(first, "insert") && IndexOfWord(cur, 1, "values", "select") < 0;
                case "set":
                    return IsWord(first, "update") && IndexOfWord(cur, 1, "set") < 0;
                case "with":
                    return true;
                case "begin":
                case "commit":
                case "rollback":
                    return false;
                default:
                    return false;
            }
        }

        void Run(List<List<Node>> statements, Dictionary<string, Node> vars, List<PgStatement> result)
        {
            foreach (var raw in statements)
            {
                var st = Subst(raw, vars);
                var first = st[0];
                if (first.Kind != TK.Word) throw new TranslationException("Cannot translate statement: " + Show(st));
                switch (first.S.ToLowerInvariant())
                {
                    case "select":
                        if (IsAssignSelect(st)) AssignSelect(st, vars);
                        else result.Add(SelectStatement(st));
                        break;
                    case "insert":
                        result.Add(Plain(Insert(st)));
                        break;
                    case "update":
                        result.Add(Plain(Update(st)));
                        break;
                    case "delete":
                        result.Add(Plain(Delete(st)));
                        break;
                    case "truncate":
                        result.Add(Plain("truncate table " + EmitName(st[IsWord(At(st, 1), "table") ? 2 : 1])));
                        break;
                    case "exec":
                    case "execute":
                        Exec(st, vars, result);
                        break;
                    case "create":
                    case "alter":
                    case "drop":
                        Ddl(st, result);
                        break;
                    case "declare":
                        Declare(st, vars);
                        break;
                    case "set":
                        SetStatement(st, vars);
                        break;
                    // BEGIN TRAN, COMMIT and ROLLBACK emit nothing here, so no transaction
                    // boundaries reach PostgreSQL and a ROLLBACK undoes nothing. SQL Server opens,
                    // commits or undoes a transaction. PRINT sends no message here, and USE does
                    // not switch the database.
                    case "begin":
                    case "end":
                    case "commit":
                    case "rollback":
                    case "print":
                    case "use":
                        break;
                    case "return":
                        return;
                    // IF and WHILE start a new statement in Split but then reach this case and
                    // throw, while SQL Server runs them as control flow.
                    default:
                        throw new TranslationException("Unsupported statement: " + Show(st));
                }
            }
        }

        static PgStatement Plain(string sql) => new PgStatement { Sql = sql, ColumnNames = null };

        static string Show(List<Node> l)
        {
            var s = Raw(l);
            return s.Length > 300 ? s.Substring(0, 300) + "..." : s;
        }

        // The nodes written back roughly as T-SQL, for messages.
        static string Raw(List<Node> l)
        {
            var sb = new StringBuilder();
            foreach (var n in l)
            {
                if (sb.Length > 0) sb.Append(' ');
                switch (n.Kind)
                {
                    case TK.Group: sb.Append('(').Append(Raw(n.Kids)).Append(')'); break;
                    case TK.Str: sb.Append('\'').Append(n.S.Replace("'", "''")).Append('\''); break;
                    case TK.Name: sb.Append('[').Append(n.S).Append(']'); break;
                    default: sb.Append(n.S); break;
                }
            }
            return sb.ToString();
        }

        // Replaces @variables by their bound values, in every group.
        static List<Node> Subst(List<Node> l, Dictionary<string, Node> vars)
        {
            if (vars.Count == 0) return l;
            var r = new List<Node>(l.Count);
            for (int i = 0; i < l.Count; i++)
            {
                var n = l[i];
                bool target = IsOp(At(l, i + 1), "=") && (i == 1 && IsWord(l[0], "select", "set") || At(l, i - 1)?.Kind == TK.Comma);
                if (n.Kind == TK.Var && !target && vars.TryGetValue(n.S, out var v)) r.Add(v);
                else if (n.Kind == TK.Group) r.Add(new Node(Subst(n.Kids, vars)));
                else r.Add(n);
            }
            return r;
        }

        // ---------------------------------------------------------------- variables

        void Declare(List<Node> st, Dictionary<string, Node> vars)
        {
            foreach (var part in SplitCommas(st.Skip(1).ToList()))
            {
                if (part.Count == 0 || part[0].Kind != TK.Var) throw new TranslationException("Cannot translate DECLARE: " + Show(st));
                int eq = part.FindIndex(x => IsOp(x, "="));
                // Table and cursor variables are rejected here, while SQL Server supports both in
                // DECLARE.
                if (IsWord(At(part, 1), "table", "cursor")) throw new TranslationException("Table and cursor variables are not supported: " + Show(st));
                // The variable is bound to its initializer's nodes, which Subst pastes in at every
                // later use, where they are evaluated again. SQL Server evaluates the initializer
                // once at DECLARE. So DECLARE @t datetime = GETDATE() gives a fresh time at each
                // use here, but one fixed time in SQL Server.
                vars[part[0].S] = eq < 0 ? new Node(TK.Word, "NULL") : new Node(Slice(part, eq + 1, part.Count));
            }
        }

        void SetStatement(List<Node> st, Dictionary<string, Node> vars)
        {
            if (At(st, 1)?.Kind == TK.Var)
            {
                if (!IsOp(At(st, 2), "=")) throw new TranslationException("Cannot translate SET: " + Show(st));
                var expr = Slice(st, 3, st.Count);
                if (expr.Count > 0 && IsWord(expr[0], "select")) expr = new List<Node> { new Node(expr) };
                // SET @x = (select ...) stores the subquery itself, so a later INSERT into the
                // queried table changes what @x yields. SQL Server keeps the value computed at the
                // SET.
                vars[st[1].S] = new Node(expr);
                return;
            }
            // SET NOCOUNT ON, SET ANSI_NULLS ON, SET TRANSACTION ISOLATION LEVEL ... have no effect here.
        }

        static bool IsAssignSelect(List<Node> st)
        {
            return At(st, 1)?.Kind == TK.Var && IsOp(At(st, 2), "=") && !At(st, 1).S.StartsWith("@@");
        }

        // SELECT @a = x, @b = y FROM ... : each variable becomes the scalar subquery that would give it.
        void AssignSelect(List<Node> st, Dictionary<string, Node> vars)
        {
            int from = TopClauseStart(st, 1);
            var items = SplitCommas(Slice(st, 1, from));
            var rest = Slice(st, from, st.Count);
            foreach (var item in items)
            {
                if (item.Count < 3 || item[0].Kind != TK.Var || !IsOp(item[1], "="))
                    throw new TranslationException("Cannot translate variable assignment: " + Show(st));
                var expr = Slice(item, 2, item.Count);
                if (rest.Count == 0)
                {
                    vars[item[0].S] = new Node(expr);
                }
                else
                {
                    // Each variable becomes a scalar subquery. With no rows it gives NULL, and
                    // with several rows PostgreSQL raises an error. SQL Server instead leaves the
                    // variable unchanged when there are no rows, and keeps a value from one of the
                    // rows when there are many.
                    var q = new List<Node> { new Node(TK.Word, "select") };
                    q.AddRange(expr);
                    q.AddRange(rest);
                    vars[item[0].S] = new Node(new List<Node> { new Node(q) });
                }
            }
        }

        // ---------------------------------------------------------------- procedures

        void Exec(List<Node> st, Dictionary<string, Node> vars, List<PgStatement> result)
        {
            int i = 1;
            // The return-code variable is skipped and never assigned, while SQL Server sets it to
            // the value of the procedure's RETURN.
            if (At(st, i)?.Kind == TK.Var && IsOp(At(st, i + 1), "=")) i += 2; // exec @rc = proc
            if (!IsIdent(At(st, i))) throw new TranslationException("Cannot translate EXEC: " + Show(st));
            string name = st[i].S;
            i++;
            if (!procedures.TryGetValue(name, out var proc))
                throw new TranslationException("Could not find stored procedure '" + name + "'.");
            var args = SplitCommas(Slice(st, i, st.Count)).Where(a => a.Count > 0).ToList();
            var bound = new Dictionary<string, Node>(StringComparer.OrdinalIgnoreCase);
            int pos = 0;
            foreach (var a in args)
            {
                var arg = a;
                // OUTPUT is only stripped here. The caller's variable passes its value in but gets
                // nothing back, because assignments in the body go to the bound copy. SQL Server
                // copies the parameter's final value back into the caller's variable.
                if (IsWord(arg[arg.Count - 1], "output", "out")) arg = Slice(arg, 0, arg.Count - 1);
                if (arg.Count >= 2 && arg[0].Kind == TK.Var && IsOp(arg[1], "="))
                {
                    var p = proc.Params.FirstOrDefault(x => x.Name.Equals(arg[0].S, StringComparison.OrdinalIgnoreCase));
                    if (p == null) throw new TranslationException("Procedure " + name + " has no parameter named " + arg[0].S + ".");
                    bound[p.Name] = ArgNode(Slice(arg, 2, arg.Count));
                }
                else
                {
                    if (pos >= proc.Params.Count) throw new TranslationException("Procedure or function " + name + " has too many arguments specified.");
                    bound[proc.Params[pos].Name] = ArgNode(arg);
                }
                pos++;
            }
            foreach (var p in proc.Params)
            {
                if (bound.ContainsKey(p.Name)) continue;
                if (p.Default == null)
                    throw new TranslationException("Procedure or function '" + name + "' expects parameter '" + p.Name + "', which was not supplied.");
                bound[p.Name] = ArgNode(p.Default);
            }
            // Expansion stops after 20 nested EXEC levels here, while SQL Server allows up to 32
            // nesting levels.
            if (++execDepth > 20) { execDepth = 0; throw new TranslationException("Procedure nesting too deep: " + name); }
            try
            {
                Run(Split(proc.Body), bound, result);
            }
            finally
            {
                execDepth--;
            }
        }

        static Node ArgNode(List<Node> arg)
        {
            if (arg.Count == 1) return IsWord(arg[0], "default") ? new Node(TK.Word, "NULL") : arg[0];
            return new Node(arg);
        }

        // CREATE PROCEDURE name [(] @a type [= default] [OUTPUT], ... [)] [WITH ...] AS body
        void CreateProcedure(List<Node> st, int nameAt)
        {
            string name = st[nameAt].S;
            int asAt = IndexOfWord(st, nameAt + 1, "as");
            if (asAt < 0) throw new TranslationException("CREATE PROCEDURE without AS: " + Show(st));
            var head = Slice(st, nameAt + 1, asAt);
            if (head.Count == 1 && head[0].Kind == TK.Group) head = head[0].Kids;
            int with = IndexOfWord(head, 0, "with");
            if (with >= 0) head = Slice(head, 0, with);
            var proc = new Procedure();
            foreach (var part in SplitCommas(head))
            {
                if (part.Count == 0) continue;
                if (part[0].Kind != TK.Var) throw new TranslationException("Cannot read procedure parameter: " + Show(part));
                int eq = part.FindIndex(x => IsOp(x, "="));
                List<Node> def = null;
                if (eq >= 0)
                {
                    def = Slice(part, eq + 1, part.Count);
                    if (def.Count > 0 && IsWord(def[def.Count - 1], "output", "out", "readonly")) def = Slice(def, 0, def.Count - 1);
                }
                proc.Params.Add(new Param { Name = part[0].S, Default = def });
            }
            proc.Body = Slice(st, asAt + 1, st.Count);
            // Procedures exist only in this translator's memory and are expanded inline at EXEC,
            // so nothing is created in the database. A second CREATE PROCEDURE with the same name
            // silently replaces the first here, while SQL Server rejects it unless ALTER or CREATE
            // OR ALTER is used.
            procedures[name] = proc;
        }

        // ---------------------------------------------------------------- DDL

        void Ddl(List<Node> st, List<PgStatement> result)
        {
            string verb = st[0].S.ToLowerInvariant();
            int i = 1;
            if (IsWord(At(st, 1), "or") && IsWord(At(st, 2), "alter", "replace")) i = 3;
            string what = At(st, i)?.S?.ToLowerInvariant() ?? "";
            bool unique = false;
            if (what == "unique") { unique = true; i++; what = At(st, i)?.S?.ToLowerInvariant() ?? ""; }
            if (what == "clustered" || what == "nonclustered") { i++; what = At(st, i)?.S?.ToLowerInvariant() ?? ""; }
            switch (verb + " " + what)
            {
                case "create table":
                    result.Add(Plain(CreateTable(st, i + 1)));
                    return;
                case "alter table":
                    result.AddRange(AlterTable(st, i + 1).Select(Plain));
                    return;
                case "create index":
                    result.Add(Plain(CreateIndex(st, i + 1, unique)));
                    return;
                case "create procedure":
                case "create proc":
                case "alter procedure":
                case "alter proc":
                    CreateProcedure(st, i + 1);
                    return;
                case "create function":
                case "alter function":
                    result.Add(Plain(CreateFunction(st, i + 1)));
                    return;
                case "create view":
                case "alter view":
                    result.Add(Plain(CreateView(st, i + 1)));
                    return;
                case "drop table":
                case "drop view":
                case "drop function":
                case "drop procedure":
                case "drop proc":
                case "drop index":
                    result.AddRange(Drop(st, what, i + 1).Select(Plain));
                    return;
                default:
                    throw new TranslationException("Unsupported statement: " + Show(st));
            }
        }

        static readonly Dictionary<string, Ty> TypeCategory = new Dictionary<string, Ty>(StringComparer.OrdinalIgnoreCase)
        {
            ["varchar"] = Ty.Text, ["nvarchar"] = Ty.Text, ["char"] = Ty.Text, ["nchar"] = Ty.Text, ["text"] = Ty.Text,
            ["ntext"] = Ty.Text, ["sysname"] = Ty.Text, ["uniqueidentifier"] = Ty.Text, ["xml"] = Ty.Text,
            ["int"] = Ty.Num, ["integer"] = Ty.Num, ["bigint"] = Ty.Num, ["smallint"] = Ty.Num, ["tinyint"] = Ty.Num, ["bit"] = Ty.Num,
            ["numeric"] = Ty.Num, ["decimal"] = Ty.Num, ["money"] = Ty.Num, ["smallmoney"] = Ty.Num, ["float"] = Ty.Num, ["real"] = Ty.Num,
            ["datetime"] = Ty.Date, ["smalldatetime"] = Ty.Date, ["datetime2"] = Ty.Date, ["date"] = Ty.Date, ["time"] = Ty.Date,
            ["datetimeoffset"] = Ty.Date,
            ["varbinary"] = Ty.Unknown, ["binary"] = Ty.Unknown, ["image"] = Ty.Unknown,
        };

        // A T-SQL type (name and optional (n) group) as a PostgreSQL type.
        static string PgType(Node name, Node size)
        {
            if (!IsIdent(name)) throw new TranslationException("Expected a type name");
            string t = name.S.ToLowerInvariant();
            string n = size?.Kind == TK.Group ? Raw(size.Kids).Replace(" ", "") : null;
            bool max = n != null && n.Equals("max", StringComparison.OrdinalIgnoreCase);
            switch (t)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "character": case "sysname":
                    // A character type without a size becomes unbounded varchar here (sysname
                    // becomes varchar(128)). SQL Server gives varchar, nvarchar, char and nchar
                    // without a length a length of 1 in a column or variable definition.
                    return n == null ? (t == "sysname" ? "varchar(128)" : "varchar") : max ? "text" : "varchar(" + n + ")";
                case "text": case "ntext": case "xml": return "text";
                case "int": case "integer": return "integer";
                case "bigint": return "bigint";
                case "smallint": case "tinyint": case "bit": return "smallint";
                case "numeric": case "decimal": return n == null ? "numeric(18,0)" : "numeric(" + n + ")";
                case "money": return "numeric(19,4)";
                case "smallmoney": return "numeric(10,4)";
                // float(n) ignores n and is always double precision here, while SQL Server stores
                // float(1) through float(24) as a 4-byte real.
                case "float": return "double precision";
                case "real": return "real";
                // The precision argument of datetime2 is ignored and milliseconds are kept, while
                // SQL Server defaults datetime2 to seven fractional digits and honours a given
                // precision.
                case "datetime": case "datetime2": return "timestamp(3)";
                case "smalldatetime": return "timestamp(0)";
                case "date": return "date";
                case "time": return "time";
                case "datetimeoffset": return "timestamptz";
                case "uniqueidentifier": return "uuid";
                case "varbinary": case "binary": case "image": return "bytea";
                default: throw new TranslationException("Unsupported data type: " + name.S);
            }
        }

        static Ty CategoryOf(Node name) => IsIdent(name) && TypeCategory.TryGetValue(name.S, out var c) ? c : Ty.Unknown;

        string CreateTable(List<Node> st, int nameAt)
        {
            var nameNode = st[nameAt];
            // Temporary #tables are rejected here, while SQL Server creates them in tempdb.
            if (nameNode.S.StartsWith("#")) throw new TranslationException("Temporary tables are not supported: " + nameNode.S);
            var body = At(st, nameAt + 1);
            if (body?.Kind != TK.Group) throw new TranslationException("Cannot translate CREATE TABLE: " + Show(st));
            var table = new Table { Name = nameNode.S };
            var defs = new List<string>();
            foreach (var def in SplitCommas(body.Kids))
            {
                if (def.Count == 0) continue;
                if (IsWord(def[0], "constraint", "primary", "unique", "foreign", "check", "index"))
                {
                    defs.Add(TableConstraint(def));
                    continue;
                }
                defs.Add(ColumnDef(def, table));
            }
            tables[table.Name] = table;
            return "create table " + EmitName(nameNode) + " (" + string.Join(", ", defs) + ")";
        }

        string TableConstraint(List<Node> def)
        {
            // Inline INDEX definitions are rejected here, while SQL Server accepts them inside
            // CREATE TABLE.
            if (IsWord(def[0], "index")) throw new TranslationException("Inline INDEX is not supported: " + Show(def));
            var sb = new StringBuilder();
            for (int i = 0; i < def.Count; i++)
            {
                var n = def[i];
                if (IsWord(n, "clustered", "nonclustered")) continue;
                if (IsWord(n, "with") && At(def, i + 1)?.Kind == TK.Group) { i++; continue; }
                if (IsWord(n, "on") && IsIdent(At(def, i + 1)) && At(def, i + 1).S.Equals("primary", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                if (n.Kind == TK.Group)
                {
                    var cols = SplitCommas(n.Kids).Select(c => string.Join(" ", c.Where(x => !IsWord(x, "asc", "desc")).Select(x => EmitName(x))));
                    sb.Append(" (").Append(string.Join(", ", cols)).Append(')');
                    continue;
                }
                sb.Append(' ').Append(n.Kind == TK.Word && PgReserved.Contains(n.S) ? n.S.ToLowerInvariant() : IsIdent(n) ? EmitName(n) : n.S);
            }
            return sb.ToString().Trim();
        }

        string ColumnDef(List<Node> def, Table table)
        {
            var col = new Column { Name = def[0].S };
            int i = 1;
            var typeName = At(def, i);
            Node size = null;
            if (At(def, i + 1)?.Kind == TK.Group) { size = def[i + 1]; i++; }
            i++;
            col.Type = CategoryOf(typeName);
            var sb = new StringBuilder(EmitName(def[0]) + " " + PgType(typeName, size));
            for (; i < def.Count; i++)
            {
                var n = def[i];
                if (IsWord(n, "identity"))
                {
                    // The seed and increment group is skipped, so IDENTITY(100,5) starts at 1 and
                    // steps by 1 here, unlike SQL Server, which starts at 100 and steps by 5.
                    if (At(def, i + 1)?.Kind == TK.Group) i++;
                    col.Identity = true;
                    // "generated by default" accepts explicit values for the column in INSERT. SQL
                    // Server rejects them unless IDENTITY_INSERT is ON for the table.
                    sb.Append(" generated by default as identity");
                }
                else if (IsWord(n, "not") && IsWord(At(def, i + 1), "null")) { sb.Append(" not null"); i++; }
                else if (IsWord(n, "null")) { if (!col.Identity && !def.Any(x => IsWord(x, "identity"))) sb.Append(" null"); }
                else if (IsWord(n, "constraint")) i++;
                else if (IsWord(n, "default"))
                {
                    int end = i + 1;
                    while (end < def.Count && !IsWord(def[end], "not", "null", "primary", "unique", "constraint", "identity", "references", "check", "collate")) end++;
                    var expr = Slice(def, i + 1, end);
                    sb.Append(" default ").Append(Coerce(EmitExpr(expr, null), Infer(expr, null), col.Type, expr));
                    i = end - 1;
                }
                else if (IsWord(n, "primary") && IsWord(At(def, i + 1), "key"))
                {
                    sb.Append(" primary key");
                    i++;
                    if (IsWord(At(def, i + 1), "clustered", "nonclustered")) i++;
                }
                else if (IsWord(n, "unique")) sb.Append(" unique");
                else if (IsWord(n, "clustered", "nonclustered", "rowguidcol", "sparse")) { }
                else if (IsWord(n, "collate")) i++;
                else if (IsWord(n, "references"))
                {
                    sb.Append(" references ").Append(EmitName(def[i + 1]));
                    i++;
                    if (At(def, i + 1)?.Kind == TK.Group) { sb.Append(" (").Append(string.Join(", ", SplitCommas(def[i + 1].Kids).Select(c => EmitName(c[0])))).Append(')'); i++; }
                }
                else throw new TranslationException("Cannot translate column definition: " + Show(def));
            }
            table.Columns.Add(col);
            return sb.ToString();
        }

        List<string> AlterTable(List<Node> st, int nameAt)
        {
            var nameNode = st[nameAt];
            tables.TryGetValue(nameNode.S, out var table);
            var r = new List<string>();
            string tn = "alter table " + EmitName(nameNode);
            var rest = Slice(st, nameAt + 1, st.Count);
            if (IsWord(At(rest, 0), "add"))
            {
                foreach (var def in SplitCommas(Slice(rest, 1, rest.Count)))
                {
                    if (def.Count == 0) continue;
                    if (IsWord(def[0], "constraint", "primary", "unique", "foreign", "check"))
                    {
                        // ADD CONSTRAINT df DEFAULT x FOR col
                        int forAt = IndexOfWord(def, 0, "for");
                        int dfAt = IndexOfWord(def, 0, "default");
                        if (dfAt >= 0 && forAt > dfAt)
                        {
                            var expr = Slice(def, dfAt + 1, forAt);
                            // The default constraint's name is not kept. A later ALTER TABLE ...
                            // DROP CONSTRAINT with that name matches nothing, because of IF
                            // EXISTS, and the default stays. In SQL Server, dropping that
                            // constraint removes the default.
                            r.Add(tn + " alter column " + EmitName(def[forAt + 1]) + " set default " + EmitExpr(expr, null));
                        }
                        else r.Add(tn + " add " + TableConstraint(def));
                        continue;
                    }
                    var t = table ?? new Table { Name = nameNode.S };
                    r.Add(tn + " add column " + ColumnDef(def, t));
                }
                return r;
            }
            if (IsWord(At(rest, 0), "alter") && IsWord(At(rest, 1), "column"))
            {
                var col = rest[2];
                Node size = At(rest, 4)?.Kind == TK.Group ? rest[4] : null;
                r.Add(tn + " alter column " + EmitName(col) + " type " + PgType(rest[3], size));
                int after = size == null ? 4 : 5;
                if (IsWord(At(rest, after), "not") && IsWord(At(rest, after + 1), "null")) r.Add(tn + " alter column " + EmitName(col) + " set not null");
                else if (IsWord(At(rest, after), "null")) r.Add(tn + " alter column " + EmitName(col) + " drop not null");
                var c = table?.Columns.FirstOrDefault(x => x.Name.Equals(col.S, StringComparison.OrdinalIgnoreCase));
                if (c != null) c.Type = CategoryOf(rest[3]);
                return r;
            }
            if (IsWord(At(rest, 0), "drop") && IsWord(At(rest, 1), "column"))
            {
                foreach (var c in SplitCommas(Slice(rest, 2, rest.Count)))
                {
                    r.Add(tn + " drop column " + EmitName(c[0]));
                    table?.Columns.RemoveAll(x => x.Name.Equals(c[0].S, StringComparison.OrdinalIgnoreCase));
                }
                return r;
            }
            if (IsWord(At(rest, 0), "drop") && IsWord(At(rest, 1), "constraint"))
            {
                // IF EXISTS is always added, so dropping a missing constraint succeeds silently
                // here, while SQL Server raises an error.
                r.Add(tn + " drop constraint if exists " + EmitName(rest[2]));
                return r;
            }
            throw new TranslationException("Unsupported ALTER TABLE: " + Show(st));
        }

        string CreateIndex(List<Node> st, int nameAt, bool unique)
        {
            // CREATE [UNIQUE] [NONCLUSTERED] INDEX ix ON t (cols) [INCLUDE (cols)] [WITH (...)] [ON [PRIMARY]]
            var ix = st[nameAt];
            if (!IsWord(At(st, nameAt + 1), "on")) throw new TranslationException("Cannot translate CREATE INDEX: " + Show(st));
            var t = st[nameAt + 2];
            var cols = st[nameAt + 3];
            // The PostgreSQL index name joins table and index names, so table t with index ix
            // gives t_ix. Two tables can then reuse one index name, as SQL Server allows, even
            // though PostgreSQL index names share one namespace per schema.
            var sb = new StringBuilder("create " + (unique ? "unique " : "") + "index " + EmitName(new Node(TK.Name, t.S + "_" + ix.S))
                + " on " + EmitName(t) + " (" + string.Join(", ", SplitCommas(cols.Kids).Select(c => string.Join(" ", c.Select(x => IsIdent(x) && !IsWord(x, "asc", "desc") ? EmitName(x) : x.S)))) + ")");
            // Nothing after the column list and INCLUDE is read, so a filtered index's WHERE
            // clause is dropped. A filtered UNIQUE index then enforces uniqueness over all rows
            // here, while SQL Server enforces it only over the matching rows.
            if (IsWord(At(st, nameAt + 4), "include") && At(st, nameAt + 5)?.Kind == TK.Group)
                sb.Append(" include (").Append(string.Join(", ", SplitCommas(st[nameAt + 5].Kids).Select(c => EmitName(c[0])))).Append(')');
            return sb.ToString();
        }

        List<string> Drop(List<Node> st, string what, int at)
        {
            bool ifExists = IsWord(At(st, at), "if") && IsWord(At(st, at + 1), "exists");
            if (ifExists) at += 2;
            var r = new List<string>();
            foreach (var part in SplitCommas(Slice(st, at, st.Count)))
            {
                var name = part[0];
                switch (what)
                {
                    case "table":
                        tables.Remove(name.S);
                        r.Add("drop table " + (ifExists ? "if exists " : "") + EmitName(name));
                        break;
                    case "view":
                        tables.Remove(name.S);
                        r.Add("drop view " + (ifExists ? "if exists " : "") + EmitName(name));
                        break;
                    case "function":
                        functions.Remove(name.S);
                        r.Add("drop function " + (ifExists ? "if exists " : "") + EmitName(name));
                        break;
                    case "index":
                        // DROP INDEX ix ON t  or  DROP INDEX t.ix
                        if (IsWord(At(part, 1), "on")) r.Add("drop index if exists " + EmitName(new Node(TK.Name, part[2].S + "_" + name.S)));
                        else if (At(part, 1)?.Kind == TK.Dot) r.Add("drop index if exists " + EmitName(new Node(TK.Name, name.S + "_" + part[2].S)));
                        else throw new TranslationException("Cannot translate DROP INDEX: " + Show(st));
                        break;
                    default:
                        if (!procedures.Remove(name.S) && !ifExists)
                            throw new TranslationException("Cannot drop the procedure '" + name.S + "', because it does not exist.");
                        break;
                }
            }
            return r;
        }

        // CREATE FUNCTION f(@a type, ...) RETURNS type AS BEGIN ... RETURN expr END  ->  a SQL function on $1, $2, ...
        string CreateFunction(List<Node> st, int nameAt)
        {
            var name = st[nameAt];
            var paramGroup = At(st, nameAt + 1);
            if (paramGroup?.Kind != TK.Group || !IsWord(At(st, nameAt + 2), "returns"))
                throw new TranslationException("Cannot translate CREATE FUNCTION: " + Show(st));
            var vars = new Dictionary<string, Node>(StringComparer.OrdinalIgnoreCase);
            var pgParams = new List<string>();
            var paramTypes = new List<(string, Ty)>();
            foreach (var p in SplitCommas(paramGroup.Kids))
            {
                if (p.Count == 0) continue;
                if (p[0].Kind != TK.Var) throw new TranslationException("Cannot read function parameter: " + Show(p));
                Node size = At(p, 2)?.Kind == TK.Group ? p[2] : null;
                string pgt = PgType(p[1], size);
                pgParams.Add(pgt);
                paramTypes.Add((pgt, CategoryOf(p[1])));
                vars[p[0].S] = new Node(new List<Node> { new Node(TK.Word, "$" + pgParams.Count) });
            }
            int i = nameAt + 3;
            // Table-valued functions are rejected here, while SQL Server supports inline and
            // multi-statement ones.
            if (IsWord(At(st, i), "table")) throw new TranslationException("Table-valued functions are not supported: " + name.S);
            Node rsize = At(st, i + 1)?.Kind == TK.Group ? st[i + 1] : null;
            string rtype = PgType(st[i], rsize);
            functions[name.S] = CategoryOf(st[i]);
            functionParams[name.S] = paramTypes;
            i += rsize == null ? 1 : 2;
            int asAt = IndexOfWord(st, i, "as");
            if (asAt < 0) throw new TranslationException("CREATE FUNCTION without AS: " + Show(st));
            var body = Slice(st, asAt + 1, st.Count);
            if (IsWord(At(body, 0), "begin") && IsWord(body[body.Count - 1], "end")) body = Slice(body, 1, body.Count - 1);
            List<Node> ret = null;
            foreach (var raw in Split(body))
            {
                var s = Subst(raw, vars);
                if (IsWord(s[0], "return")) { ret = Slice(s, 1, s.Count); break; }
                if (IsWord(s[0], "declare")) Declare(s, vars);
                else if (IsWord(s[0], "set")) SetStatement(s, vars);
                else if (IsWord(s[0], "select") && IsAssignSelect(s)) AssignSelect(s, vars);
                else if (IsWord(s[0], "begin", "end")) { }
                else throw new TranslationException("Unsupported statement in function " + name.S + ": " + Show(s));
            }
            if (ret == null || ret.Count == 0) throw new TranslationException("Function " + name.S + " has no RETURN.");
            string expr = EmitExpr(ret, null);
            // "create or replace" silently replaces an existing function here, while SQL Server's
            // CREATE FUNCTION fails when the name already exists.
            return "create or replace function " + EmitName(name) + "(" + string.Join(", ", pgParams) + ") returns " + rtype
                + " language sql stable as $fn$ select cast((" + expr + ") as " + rtype + ") $fn$";
        }

        string CreateView(List<Node> st, int nameAt)
        {
            var name = st[nameAt];
            int asAt = IndexOfWord(st, nameAt + 1, "as");
            var sel = Slice(st, asAt + 1, st.Count);
            var q = Select(sel, null, out var names, out var types);
            if (names != null)
            {
                var t = new Table { Name = name.S };
                for (int i = 0; i < names.Length; i++) t.Columns.Add(new Column { Name = names[i], Type = types[i] });
                tables[name.S] = t;
            }
            // "create or replace" silently replaces an existing view here, while SQL Server's
            // CREATE VIEW fails when the name already exists.
            return "create or replace view " + EmitName(name) + " as " + q;
        }

        // ---------------------------------------------------------------- DML

        Table FindTable(string name) => tables.TryGetValue(name, out var t) ? t : null;

        string Insert(List<Node> st)
        {
            int i = 1;
            if (IsWord(At(st, i), "into")) i++;
            var target = st[i];
            if (!IsIdent(target)) throw new TranslationException("Cannot translate INSERT: " + Show(st));
            if (target.S.StartsWith("#")) throw new TranslationException("Temporary tables are not supported: " + target.S);
            i++;
            var table = FindTable(target.S);
            List<string> cols;
            if (At(st, i)?.Kind == TK.Group)
            {
                cols = SplitCommas(st[i].Kids).Select(c => c[c.Count - 1].S).ToList();
                i++;
            }
            else
            {
                // Only tables and views created through this translator are in the catalog. An
                // INSERT without a column list into a table made any other way fails here with
                // Invalid object name, while SQL Server resolves it from the database.
                if (table == null) throw new TranslationException("Invalid object name '" + target.S + "'.");
                cols = table.Columns.Where(c => !c.Identity).Select(c => c.Name).ToList();
            }
            var colTypes = cols.Select(c => table?.Columns.FirstOrDefault(x => x.Name.Equals(c, StringComparison.OrdinalIgnoreCase))?.Type ?? Ty.Unknown).ToList();
            var sb = new StringBuilder("insert into " + EmitName(target) + " (" + string.Join(", ", cols.Select(c => EmitName(new Node(TK.Name, c)))) + ") ");
            if (IsWord(At(st, i), "values"))
            {
                var rows = new List<string>();
                for (i++; i < st.Count; i++)
                {
                    if (st[i].Kind == TK.Comma) continue;
                    if (st[i].Kind != TK.Group) throw new TranslationException("Cannot translate INSERT VALUES: " + Show(st));
                    var vals = SplitCommas(st[i].Kids);
                    if (vals.Count != cols.Count)
                        throw new TranslationException("There are fewer columns in the INSERT statement than values specified in the VALUES clause, or the reverse: " + Show(st));
                    var scope = new Scope();
                    rows.Add("(" + string.Join(", ", vals.Select((v, k) => Coerce(EmitExpr(v, scope), Infer(v, scope), colTypes[k], v))) + ")");
                }
                sb.Append("values ").Append(string.Join(", ", rows));
                return sb.ToString();
            }
            if (IsWord(At(st, i), "select"))
            {
                sb.Append(Select(Slice(st, i, st.Count), null, out _, out _, colTypes));
                return sb.ToString();
            }
            if (IsWord(At(st, i), "default") && IsWord(At(st, i + 1), "values")) return "insert into " + EmitName(target) + " default values";
            throw new TranslationException("Cannot translate INSERT: " + Show(st));
        }

        // A value going into a column of type 'to': T-SQL's implicit conversions that PostgreSQL won't do.
        static string Coerce(string sql, Ty from, Ty to, List<Node> expr)
        {
            if (from == Ty.StrLit && expr.Count == 1 && expr[0].Kind == TK.Str)
            {
                string v = expr[0].S.Trim();
                if (to == Ty.Num && v == "") return "0";
                if (to == Ty.Date && v == "") return "'1900-01-01'";
                // PostgreSQL types a union pairwise, so a literal meets the other parts' type only when cast
                if (to == Ty.Num) return "tsql_num(" + sql + ")";
                if (to == Ty.Date) return "tsql_datetime(" + sql + ")";
                return sql;
            }
            if (from == Ty.Text && to == Ty.Num) return "tsql_num(" + sql + ")";
            if (from == Ty.Text && to == Ty.Date) return "tsql_datetime(" + sql + ")";
            if ((from == Ty.Num || from == Ty.Date) && to == Ty.Text) return "tsql_cvt(" + sql + ", 0)";
            return sql;
        }

        string Update(List<Node> st)
        {
            // UPDATE t SET a = x, ... [FROM ...] [WHERE ...]
            var target = st[1];
            if (!IsIdent(target) || !IsWord(At(st, 2), "set")) throw new TranslationException("Cannot translate UPDATE: " + Show(st));
            int fromAt = IndexOfWord(st, 3, "from");
            int whereAt = IndexOfWord(st, 3, "where");
            int setEnd = fromAt >= 0 ? fromAt : whereAt >= 0 ? whereAt : st.Count;
            var scope = new Scope();
            string tableName = target.S;
            string alias = null;
            var fromParts = new List<string>();
            var conds = new List<string>();
            if (fromAt >= 0)
            {
                int fromEnd = whereAt >= 0 ? whereAt : st.Count;
                var refs = FromRefs(Slice(st, fromAt + 1, fromEnd));
                var mine = refs.FirstOrDefault(r => r.Alias != null && r.Alias.Equals(target.S, StringComparison.OrdinalIgnoreCase))
                    ?? refs.FirstOrDefault(r => r.Table != null && r.Table.Equals(target.S, StringComparison.OrdinalIgnoreCase));
                if (mine != null) { tableName = mine.Table; alias = mine.Alias; }
                foreach (var r in refs) AddToScope(scope, r);
                ResolveRefs(refs, scope);
                foreach (var r in refs)
                {
                    if (r == mine) { if (r.On != null) conds.Add(r.On); continue; }
                    // Outer joins in UPDATE ... FROM are rejected here, while SQL Server accepts
                    // them.
                    if (r.Outer) throw new TranslationException("Outer joins in UPDATE ... FROM are not supported: " + Show(st));
                    fromParts.Add(r.Sql);
                    if (r.On != null) conds.Add(r.On);
                }
            }
            else
            {
                AddToScope(scope, new FromRef { Table = target.S });
            }
            var table = FindTable(tableName);
            var sets = new List<string>();
            foreach (var item in SplitCommas(Slice(st, 3, setEnd)))
            {
                int eq = item.FindIndex(x => x.Kind == TK.Op && (x.S == "=" || x.S == "+=" || x.S == "-="));
                if (eq < 1) throw new TranslationException("Cannot translate SET item: " + Show(item));
                var col = item[eq - 1];
                // SET @v = col inside UPDATE is rejected here, while SQL Server assigns the
                // variable while updating.
                if (col.Kind == TK.Var) throw new TranslationException("Variable assignment in UPDATE is not supported: " + Show(st));
                var expr = Slice(item, eq + 1, item.Count);
                var colType = table?.Columns.FirstOrDefault(c => c.Name.Equals(col.S, StringComparison.OrdinalIgnoreCase))?.Type ?? Ty.Unknown;
                string value = Coerce(EmitExpr(expr, scope), Infer(expr, scope), colType, expr);
                if (item[eq].S != "=") value = EmitName(col) + " " + item[eq].S[0] + " " + value;
                sets.Add(EmitName(col) + " = " + value);
            }
            var sb = new StringBuilder("update " + EmitName(new Node(TK.Name, tableName)) + (alias != null ? " " + EmitName(new Node(TK.Name, alias)) : ""));
            sb.Append(" set ").Append(string.Join(", ", sets));
            if (fromParts.Count > 0) sb.Append(" from ").Append(string.Join(", ", fromParts));
            if (whereAt >= 0) conds.Add("(" + EmitExpr(Slice(st, whereAt + 1, st.Count), scope) + ")");
            if (conds.Count > 0) sb.Append(" where ").Append(string.Join(" and ", conds));
            return sb.ToString();
        }

        string Delete(List<Node> st)
        {
            // DELETE [FROM] t [WHERE ...]   |   DELETE t FROM t a JOIN u b ON ... [WHERE ...]
            int i = 1;
            // DELETE TOP (n) is rejected here, while SQL Server deletes up to n rows.
            if (IsWord(At(st, i), "top")) throw new TranslationException("DELETE TOP is not supported: " + Show(st));
            if (IsWord(At(st, i), "from")) i++;
            var target = st[i];
            if (!IsIdent(target)) throw new TranslationException("Cannot translate DELETE: " + Show(st));
            i++;
            int whereAt = IndexOfWord(st, i, "where");
            var scope = new Scope();
            var conds = new List<string>();
            var using_ = new List<string>();
            string tableName = target.S;
            string alias = null;
            if (IsWord(At(st, i), "from"))
            {
                var refs = FromRefs(Slice(st, i + 1, whereAt >= 0 ? whereAt : st.Count));
                var mine = refs.FirstOrDefault(r => r.Alias != null && r.Alias.Equals(target.S, StringComparison.OrdinalIgnoreCase))
                    ?? refs.FirstOrDefault(r => r.Table != null && r.Table.Equals(target.S, StringComparison.OrdinalIgnoreCase));
                if (mine == null) throw new TranslationException("Cannot find the DELETE target in its FROM: " + Show(st));
                tableName = mine.Table;
                alias = mine.Alias;
                foreach (var r in refs) AddToScope(scope, r);
                ResolveRefs(refs, scope);
                foreach (var r in refs)
                {
                    if (r != mine)
                    {
                        if (r.Outer) throw new TranslationException("Outer joins in DELETE ... FROM are not supported: " + Show(st));
                        using_.Add(r.Sql);
                    }
                    if (r.On != null) conds.Add(r.On);
                }
            }
            else if (IsIdent(At(st, i)) && !IsWord(At(st, i), "where"))
            {
                alias = st[i].S;
                AddToScope(scope, new FromRef { Table = target.S, Alias = alias });
            }
            else
            {
                AddToScope(scope, new FromRef { Table = target.S });
            }
            var sb = new StringBuilder("delete from " + EmitName(new Node(TK.Name, tableName)) + (alias != null ? " " + EmitName(new Node(TK.Name, alias)) : ""));
            if (using_.Count > 0) sb.Append(" using ").Append(string.Join(", ", using_));
            if (whereAt >= 0) conds.Add("(" + EmitExpr(Slice(st, whereAt + 1, st.Count), scope) + ")");
            if (conds.Count > 0) sb.Append(" where ").Append(string.Join(" and ", conds));
            return sb.ToString();
        }

        // One table (or derived table) of a FROM clause, with its join condition.
        sealed class FromRef
        {
            public string Table;
            public string Alias;
            public List<Node> Source;
            public List<Node> OnNodes;
            public string Sql;
            public string On;
            public bool Outer;
        }

        List<FromRef> FromRefs(List<Node> from)
        {
            var refs = new List<FromRef>();
            int i = 0;
            bool outer = false;
            while (i < from.Count)
            {
                var r = new FromRef { Outer = outer };
                var n = from[i];
                if (n.Kind == TK.Group) { r.Source = new List<Node> { n }; i++; }
                else if (IsIdent(n)) { r.Table = n.S; r.Source = new List<Node> { n }; i++; }
                else throw new TranslationException("Cannot read FROM clause: " + Show(from));
                if (IsWord(At(from, i), "as")) i++;
                if (IsIdent(At(from, i)) && !IsJoinWord(from[i]) && !IsWord(from[i], "on")) { r.Alias = from[i].S; i++; }
                if (IsWord(At(from, i), "on"))
                {
                    int end = i + 1;
                    while (end < from.Count && from[end].Kind != TK.Comma && !IsJoinWord(from[end])) end++;
                    r.OnNodes = Slice(from, i + 1, end);
                    i = end;
                }
                refs.Add(r);
                outer = false;
                if (At(from, i)?.Kind == TK.Comma) { i++; continue; }
                while (i < from.Count && IsJoinWord(from[i]))
                {
                    if (IsWord(from[i], "left", "right", "full")) outer = true;
                    // CROSS APPLY and OUTER APPLY are rejected here, while SQL Server supports
                    // both.
                    if (IsWord(from[i], "cross", "outer") && IsWord(At(from, i + 1), "apply")) throw new TranslationException("APPLY is not supported: " + Show(from));
                    i++;
                }
            }
            return refs;
        }

        void ResolveRefs(List<FromRef> refs, Scope scope)
        {
            foreach (var r in refs)
            {
                r.Sql = (r.Table != null ? EmitName(r.Source[0]) : "(" + Select(r.Source[0].Kids, scope, out _, out _) + ")")
                    + (r.Alias != null ? " " + EmitName(new Node(TK.Name, r.Alias)) : "");
                if (r.OnNodes != null) r.On = "(" + EmitExpr(r.OnNodes, scope) + ")";
            }
        }

        static bool IsJoinWord(Node n) => IsWord(n, "join", "inner", "left", "right", "full", "outer", "cross");

        void AddToScope(Scope scope, FromRef r)
        {
            if (r.Table == null) return;
            scope.Tables.Add(r.Table);
            scope.Aliases[r.Alias ?? r.Table] = r.Table;
            if (r.Alias != null) scope.Aliases[r.Table] = r.Table;
        }

        // ---------------------------------------------------------------- SELECT

        PgStatement SelectStatement(List<Node> st)
        {
            string sql = Select(st, null, out var names, out _);
            return new PgStatement { Sql = sql, ColumnNames = names };
        }

        sealed class Part
        {
            public List<Node> Head = new List<Node>();   // DISTINCT
            public string Limit;
            public List<List<Node>> Items;
            public List<Node> Rest;                      // FROM ... (without the final ORDER BY of a union)
            public List<Node> OrderBy;
            public Scope Scope;
            public string[] Names;
            public Ty[] Types;
            public string[] Sql;
        }

        // Index of the first top-level FROM/WHERE/GROUP/HAVING/ORDER/INTO/UNION... after a select list start.
        static int TopClauseStart(List<Node> l, int from)
        {
            for (int i = from; i < l.Count; i++)
                if (IsWord(l[i], "from", "where", "group", "having", "order", "into", "union", "except", "intersect", "option")) return i;
            return l.Count;
        }

        // A SELECT (with unions) as PostgreSQL; names/types of its result columns (names null when unknown).
        string Select(List<Node> st, Scope parent, out string[] names, out Ty[] types, List<Ty> targetTypes = null)
        {
            // Queries starting with WITH are rejected here, while SQL Server supports common table
            // expressions.
            if (IsWord(At(st, 0), "with")) throw new TranslationException("Common table expressions are not supported: " + Show(st));
            // split into union parts
            var parts = new List<List<Node>>();
            var ops = new List<string>();
            var cur = new List<Node>();
            for (int i = 0; i < st.Count; i++)
            {
                if (IsWord(st[i], "union", "except", "intersect"))
                {
                    string op = st[i].S.ToLowerInvariant();
                    if (IsWord(At(st, i + 1), "all")) { op += " all"; i++; }
                    parts.Add(cur);
                    ops.Add(op);
                    cur = new List<Node>();
                    continue;
                }
                cur.Add(st[i]);
            }
            parts.Add(cur);
            var ps = new List<Part>();
            List<Node> finalOrder = null;
            for (int k = 0; k < parts.Count; k++)
            {
                var p = parts[k];
                if (p.Count == 1 && p[0].Kind == TK.Group && IsWord(At(p[0].Kids, 0), "select")) p = p[0].Kids;
                if (!IsWord(At(p, 0), "select")) throw new TranslationException("Cannot translate query part: " + Show(p));
                var part = ParsePart(p, parent);
                if (k == parts.Count - 1 && parts.Count > 1 && part.OrderBy != null)
                {
                    finalOrder = part.OrderBy;
                    part.OrderBy = null;
                }
                ps.Add(part);
            }
            // result column types across the parts, T-SQL precedence: date > number > text
            int ncol = ps[0].Items.Count;
            var target = new Ty[ncol];
            for (int c = 0; c < ncol; c++)
            {
                var all = ps.Where(p => p.Types != null && c < p.Types.Length).Select(p => p.Types[c]).ToList();
                if (targetTypes != null && c < targetTypes.Count && targetTypes[c] != Ty.Unknown) all.Add(targetTypes[c]);
                target[c] = all.Contains(Ty.Date) ? Ty.Date : all.Contains(Ty.Num) ? Ty.Num
                    : all.Contains(Ty.Text) || all.Contains(Ty.StrLit) ? Ty.Text : all.Contains(Ty.Unknown) ? Ty.Unknown : Ty.Null;
            }
            var sb = new StringBuilder();
            for (int k = 0; k < ps.Count; k++)
            {
                var p = ps[k];
                if (k > 0) sb.Append(' ').Append(ops[k - 1]).Append(' ');
                var items = new List<string>();
                for (int c = 0; c < p.Sql.Length; c++)
                {
                    string s = p.Sql[c];
                    if (p.Types != null && (ps.Count > 1 || targetTypes != null) && c < target.Length)
                        s = Coerce(s, p.Types[c], target[c], p.Items[c]);
                    items.Add(p.Names != null && p.Names[c] != null && p.Names[c] != "" ? s + " as " + Quote(p.Names[c]) : s);
                }
                var q = new StringBuilder("select ");
                foreach (var h in p.Head) q.Append(h.S.ToLowerInvariant()).Append(' ');
                q.Append(string.Join(", ", items));
                if (p.Rest.Count > 0) q.Append(' ').Append(EmitExpr(p.Rest, p.Scope));
                if (p.OrderBy != null) q.Append(" order by ").Append(EmitExpr(p.OrderBy, p.Scope));
                if (p.Limit != null) q.Append(" limit ").Append(p.Limit);
                bool wrap = ps.Count > 1 && (p.Limit != null || p.OrderBy != null);
                sb.Append(wrap ? "(" + q + ")" : q.ToString());
            }
            if (finalOrder != null)
            {
                // after a union, ORDER BY names a select item: by its expression (-> ordinal) or a.col (-> col)
                var items = new List<string>();
                var firstExprs = ps[0].Items.Select(x => Raw(x).ToLowerInvariant()).ToList();
                foreach (var item in SplitCommas(finalOrder))
                {
                    var expr = item;
                    string dir = "";
                    if (expr.Count > 1 && IsWord(expr[expr.Count - 1], "asc", "desc"))
                    {
                        dir = " " + expr[expr.Count - 1].S.ToLowerInvariant();
                        expr = Slice(expr, 0, expr.Count - 1);
                    }
                    int k = firstExprs.IndexOf(Raw(expr).ToLowerInvariant());
                    if (k >= 0 && !(expr.Count == 1 && expr[0].Kind == TK.Num))
                    {
                        items.Add((k + 1) + dir);
                        continue;
                    }
                    var fo = new List<Node>();
                    for (int i = 0; i < expr.Count; i++)
                    {
                        if (IsIdent(expr[i]) && At(expr, i + 1)?.Kind == TK.Dot && IsIdent(At(expr, i + 2))) { i++; continue; }
                        fo.Add(expr[i]);
                    }
                    items.Add(EmitExpr(fo, ps[ps.Count - 1].Scope) + dir);
                }
                sb.Append(" order by ").Append(string.Join(", ", items));
            }
            names = ps[0].Names != null && ps[0].Names.All(n => n != null) ? ps[0].Names : null;
            types = target;
            return sb.ToString();
        }

        Part ParsePart(List<Node> p, Scope parent)
        {
            var part = new Part();
            int i = 1;
            while (IsWord(At(p, i), "distinct", "all"))
            {
                if (IsWord(p[i], "distinct")) part.Head.Add(p[i]);
                i++;
            }
            if (IsWord(At(p, i), "top"))
            {
                var n = At(p, i + 1);
                if (n == null) throw new TranslationException("TOP without a count");
                part.Limit = n.Kind == TK.Group ? EmitExpr(n.Kids, null) : n.Kind == TK.Num ? n.S : throw new TranslationException("Cannot read TOP count: " + Show(p));
                i += 2;
                if (IsWord(At(p, i), "percent") || (IsWord(At(p, i), "with") && IsWord(At(p, i + 1), "ties")))
                    throw new TranslationException("TOP PERCENT / WITH TIES is not supported");
            }
            int end = TopClauseStart(p, i);
            // SELECT ... INTO is rejected here, while SQL Server creates the new table from the
            // query.
            if (IsWord(At(p, end), "into")) throw new TranslationException("SELECT ... INTO is not supported: " + Show(p));
            part.Items = SplitCommas(Slice(p, i, end));
            var rest = Slice(p, end, p.Count);
            int orderAt = -1;
            for (int k = 0; k < rest.Count; k++) if (IsWord(rest[k], "order") && IsWord(At(rest, k + 1), "by")) orderAt = k;
            if (orderAt >= 0)
            {
                part.OrderBy = Slice(rest, orderAt + 2, rest.Count);
                rest = Slice(rest, 0, orderAt);
            }
            // OPTION hints and FOR clauses, such as FOR XML or FOR JSON, are rejected here, while
            // SQL Server supports them.
            if (IsWord(At(rest, 0), "option") || rest.Any(x => IsWord(x, "for") ))
                throw new TranslationException("Unsupported query clause: " + Show(p));
            // scope from the FROM clause
            part.Scope = new Scope { Parent = parent };
            if (IsWord(At(rest, 0), "from"))
            {
                int fromEnd = 1;
                while (fromEnd < rest.Count && !IsWord(rest[fromEnd], "where", "group", "having")) fromEnd++;
                var refs = FromRefs(Slice(rest, 1, fromEnd));
                foreach (var r in refs) AddToScope(part.Scope, r);
                foreach (var r in refs)
                    if (r.Table == null && r.Alias != null) part.Scope.Aliases[r.Alias] = "";
            }
            part.Rest = rest;
            // items, names and types
            var names = new List<string>();
            var types = new List<Ty>();
            var sqls = new List<string>();
            var exprs = new List<List<Node>>();
            bool known = true;
            foreach (var item in part.Items)
            {
                if (item.Count == 0) throw new TranslationException("Empty select item: " + Show(p));
                if (IsOp(item[item.Count - 1], "*"))
                {
                    var star = Star(item, part.Scope);
                    if (star == null)
                    {
                        known = false;
                        names.Add(null);
                        types.Add(Ty.Unknown);
                        sqls.Add(item.Count == 1 ? "*" : EmitName(item[0]) + ".*");
                        exprs.Add(item);
                        continue;
                    }
                    foreach (var (q, col) in star)
                    {
                        names.Add(col.Name);
                        types.Add(col.Type);
                        sqls.Add(q + EmitName(new Node(TK.Name, col.Name)));
                        exprs.Add(new List<Node> { new Node(TK.Name, col.Name) });
                    }
                    continue;
                }
                var (expr, alias) = SplitAlias(item);
                names.Add(alias ?? ColumnName(expr) ?? "");
                types.Add(Infer(expr, part.Scope));
                sqls.Add(EmitExpr(expr, part.Scope));
                exprs.Add(expr);
            }
            part.Items = exprs;
            part.Names = names.ToArray();
            part.Types = known ? types.ToArray() : null;
            part.Sql = sqls.ToArray();
            return part;
        }

        // a.* or * expanded from the catalog: (qualifier, column) pairs; null when a table is unknown.
        List<(string, Column)> Star(List<Node> item, Scope scope)
        {
            var r = new List<(string, Column)>();
            if (item.Count == 1)
            {
                foreach (var tn in scope.Tables)
                {
                    var t = FindTable(tn);
                    if (t == null) return null;
                    var alias = scope.Aliases.FirstOrDefault(kv => kv.Value.Equals(tn, StringComparison.OrdinalIgnoreCase) && !kv.Key.Equals(tn, StringComparison.OrdinalIgnoreCase)).Key;
                    string q = scope.Tables.Count > 1 ? EmitName(new Node(TK.Name, alias ?? tn)) + "." : "";
                    foreach (var c in t.Columns) r.Add((q, c));
                }
                if (scope.Aliases.Values.Any(v => v == "")) return null;
                return scope.Tables.Count == 0 ? null : r;
            }
            if (item.Count == 3 && IsIdent(item[0]) && item[1].Kind == TK.Dot)
            {
                if (!scope.Aliases.TryGetValue(item[0].S, out var tn) || tn == "") return null;
                var t = FindTable(tn);
                if (t == null) return null;
                foreach (var c in t.Columns) r.Add((EmitName(item[0]) + ".", c));
                return r;
            }
            throw new TranslationException("Cannot read select item: " + Show(item));
        }

        static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "end", "null", "and", "or", "not", "as", "from", "when", "then", "else", "distinct", "all", "is", "in", "like", "between"
        };

        // (expression, alias) of a select item: x AS n, x n, n = x.
        static (List<Node>, string) SplitAlias(List<Node> item)
        {
            int n = item.Count;
            if (n >= 3 && IsWord(item[n - 2], "as") && (IsIdent(item[n - 1]) || item[n - 1].Kind == TK.Str))
                return (Slice(item, 0, n - 2), item[n - 1].S);
            if (n >= 3 && IsIdent(item[0]) && IsOp(item[1], "=") )
                return (Slice(item, 2, n), item[0].S);
            if (n >= 3 && item[0].Kind == TK.Str && IsOp(item[1], "="))
                return (Slice(item, 2, n), item[0].S);
            if (n >= 2 && (IsIdent(item[n - 1]) || item[n - 1].Kind == TK.Str) && !NotAlias.Contains(item[n - 1].S)
                && item[n - 2].Kind != TK.Dot && item[n - 2].Kind != TK.Op && item[n - 2].Kind != TK.Comma
                && !(item[n - 1].Kind == TK.Str && item[n - 2].Kind == TK.Word && !IsWord(item[n - 2], "end")))
            {
                if (item[n - 1].Kind == TK.Word && item[n - 2].Kind == TK.Word && NotAlias.Contains(item[n - 2].S) && !IsWord(item[n - 2], "end", "null"))
                    return (item, null);
                return (Slice(item, 0, n - 1), item[n - 1].S);
            }
            return (item, null);
        }

        // The name SQL Server gives an unaliased column: the column name for a.col / col.
        static string ColumnName(List<Node> expr)
        {
            if (expr.Count == 1 && IsIdent(expr[0])) return expr[0].S;
            if (expr.Count >= 3 && expr[expr.Count - 2].Kind == TK.Dot && IsIdent(expr[expr.Count - 1])
                && Enumerable.Range(0, expr.Count - 1).All(k => k % 2 == 0 ? IsIdent(expr[k]) : expr[k].Kind == TK.Dot))
                return expr[expr.Count - 1].S;
            return null;
        }

        // ---------------------------------------------------------------- types

        Column LookupColumn(string qualifier, string name, Scope scope)
        {
            for (var s = scope; s != null; s = s.Parent)
            {
                if (qualifier != null)
                {
                    if (s.Aliases.TryGetValue(qualifier, out var tn))
                    {
                        var t = tn == "" ? null : FindTable(tn);
                        return t?.Columns.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                    }
                    continue;
                }
                foreach (var tn in s.Tables)
                {
                    var c = FindTable(tn)?.Columns.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                    if (c != null) return c;
                }
            }
            if (qualifier != null)
            {
                var t = FindTable(qualifier);
                if (t != null) return t.Columns.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            }
            return null;
        }

        Ty Infer(List<Node> e, Scope scope)
        {
            if (e.Count == 0) return Ty.Unknown;
            if (e.Count == 1)
            {
                var n = e[0];
                switch (n.Kind)
                {
                    case TK.Str: return Ty.StrLit;
                    case TK.Num: return Ty.Num;
                    case TK.Word when IsWord(n, "null"): return Ty.Null;
                    case TK.Word:
                    case TK.Name:
                        return LookupColumn(null, n.S, scope)?.Type ?? Ty.Unknown;
                    case TK.Group:
                        if (IsWord(At(n.Kids, 0), "select"))
                        {
                            try
                            {
                                var part = ParsePart(SplitUnionFirst(n.Kids), scope);
                                return part.Types != null && part.Types.Length > 0 ? part.Types[0] : Ty.Unknown;
                            }
                            catch (TranslationException) { return Ty.Unknown; }
                        }
                        return Infer(n.Kids, scope);
                    case TK.Var:
                        return n.S.StartsWith("@@") ? Ty.Num : Ty.Unknown;
                }
                return Ty.Unknown;
            }
            if (e.Count == 3 && IsIdent(e[0]) && e[1].Kind == TK.Dot && IsIdent(e[2]))
                return LookupColumn(e[0].S, e[2].S, scope)?.Type ?? Ty.Unknown;
            if (e.Count == 2 && (e[0].Kind == TK.Name || e[0].Kind == TK.Word && !NotCall.Contains(e[0].S)) && e[1].Kind == TK.Group)
                return InferCall(e[0].S.ToLowerInvariant(), SplitCommas(e[1].Kids), scope);
            if (IsWord(e[0], "case"))
            {
                // the type of the first THEN/ELSE branch that says something
                Ty best = Ty.Unknown;
                int depth = 0;
                for (int i = 0; i < e.Count; i++)
                {
                    if (IsWord(e[i], "case")) depth++;
                    else if (IsWord(e[i], "end")) depth--;
                    else if (depth == 1 && IsWord(e[i], "then", "else"))
                    {
                        int j = i + 1, d = 0;
                        while (j < e.Count && !(d == 0 && IsWord(e[j], "when", "else", "end")))
                        {
                            if (IsWord(e[j], "case")) d++;
                            if (IsWord(e[j], "end")) d--;
                            j++;
                        }
                        var t = Infer(Slice(e, i + 1, j), scope);
                        if (t == Ty.Num || t == Ty.Date || t == Ty.Text) return t;
                        if (t == Ty.StrLit) best = Ty.StrLit;
                    }
                }
                return best == Ty.StrLit ? Ty.Text : Ty.Unknown;
            }
            // operators at this level
            var terms = new List<List<Node>>();
            var cur = new List<Node>();
            bool arith = false, plusOnly = true;
            for (int i = 0; i < e.Count; i++)
            {
                var n = e[i];
                if (n.Kind == TK.Op && (n.S == "+" || n.S == "-" || n.S == "*" || n.S == "/" || n.S == "%"))
                {
                    if (cur.Count == 0) continue; // unary
                    arith = true;
                    if (n.S != "+") plusOnly = false;
                    terms.Add(cur);
                    cur = new List<Node>();
                    continue;
                }
                if (n.Kind == TK.Op || n.Kind == TK.Word && (IsWord(n, "and", "or", "not", "like", "in", "is", "between"))) return Ty.Unknown;
                cur.Add(n);
            }
            if (cur.Count > 0) terms.Add(cur);
            if (!arith)
            {
                if (terms.Count == 1 && terms[0].Count < e.Count) return Infer(terms[0], scope); // unary sign
                return Ty.Unknown;
            }
            var ts = terms.Select(t => Infer(t, scope)).ToList();
            if (ts.Contains(Ty.Date)) return Ty.Date;
            if (ts.Contains(Ty.Num)) return Ty.Num;
            if (!plusOnly) return Ty.Num;
            if (ts.All(t => t == Ty.Text || t == Ty.StrLit || t == Ty.Null)) return Ty.Text;
            if (ts.Contains(Ty.Text) || ts.Contains(Ty.StrLit)) return Ty.Text;
            return Ty.Unknown;
        }

        static List<Node> SplitUnionFirst(List<Node> l)
        {
            int u = IndexOfWord(l, 0, "union", "except", "intersect");
            return u < 0 ? l : Slice(l, 0, u);
        }

        Ty InferCall(string name, List<List<Node>> args, Scope scope)
        {
            switch (name)
            {
                case "isnull":
                case "coalesce":
                    foreach (var a in args)
                    {
                        var t = Infer(a, scope);
                        if (t == Ty.StrLit) return Ty.Text;
                        if (t != Ty.Null && t != Ty.Unknown) return t;
                    }
                    return Ty.Unknown;
                case "convert":
                    return args.Count > 0 && args[0].Count > 0 ? CategoryOf(args[0][0]) : Ty.Unknown;
                case "cast":
                    {
                        var a = args[0];
                        int asAt = a.FindLastIndex(x => IsWord(x, "as"));
                        return asAt >= 0 ? CategoryOf(At(a, asAt + 1)) : Ty.Unknown;
                    }
                case "sum": case "avg": case "count": case "count_big": case "len": case "charindex": case "datediff":
                case "datepart": case "year": case "month": case "day": case "isnumeric": case "floor": case "ceiling":
                case "abs": case "round": case "power": case "sqrt": case "sign": case "datalength": case "ascii":
                case "scope_identity": case "ident_current":
                    return Ty.Num;
                case "min":
                case "max":
                    return args.Count > 0 ? Norm(Infer(args[0], scope)) : Ty.Unknown;
                case "getdate": case "dateadd": case "getutcdate": case "sysdatetime":
                    return Ty.Date;
                case "substring": case "left": case "right": case "ltrim": case "rtrim": case "replace": case "upper":
                case "lower": case "replicate": case "space": case "str": case "datename": case "char": case "nchar":
                case "reverse": case "stuff": case "trim":
                    return Ty.Text;
                default:
                    return functions.TryGetValue(name, out var ft) ? ft : Ty.Unknown;
            }
        }

        static Ty Norm(Ty t) => t == Ty.StrLit ? Ty.Text : t;

        // ---------------------------------------------------------------- expressions

        static readonly HashSet<string> NotCall = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "in", "exists", "values", "on", "and", "or", "not", "when", "then", "else", "as", "from", "join", "where", "by",
            "is", "like", "between", "any", "all", "some", "union", "case", "over", "select", "set", "into", "having",
            "distinct", "top", "return", "if", "end", "with", "except", "intersect", "default", "null"
        };

        /// <summary>
        /// Quoted names are lowercased, so an alias written TotalCount comes back from PostgreSQL
        /// as totalcount. SQL Server returns the alias as written.
        /// </summary>
        static string Quote(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

        static readonly HashSet<string> PgReserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "all", "analyse", "analyze", "and", "any", "array", "as", "asc", "asymmetric", "both", "case", "cast", "check",
            "collate", "column", "constraint", "create", "current_catalog", "current_date", "current_role", "current_time",
            "current_timestamp", "current_user", "default", "deferrable", "desc", "distinct", "do", "else", "end", "except",
            "false", "fetch", "for", "foreign", "from", "grant", "group", "having", "in", "initially", "intersect", "into",
            "lateral", "leading", "limit", "localtime", "localtimestamp", "not", "null", "offset", "on", "only", "or", "order",
            "placing", "primary", "references", "returning", "select", "session_user", "some", "symmetric", "table", "then",
            "to", "trailing", "true", "union", "unique", "user", "using", "variadic", "when", "where", "window", "with",
            "authorization", "binary", "collation", "concurrently", "cross", "current_schema", "freeze", "full", "ilike",
            "inner", "is", "isnull", "join", "left", "like", "natural", "notnull", "outer", "overlaps", "right", "similar",
            "tablesample", "verbose"
        };

        // An identifier for PostgreSQL: lower case, quoted when it has to be.
        static string EmitName(Node n)
        {
            string s = n.S;
            bool plain = s.Length > 0 && (char.IsLetter(s[0]) || s[0] == '_') && s.All(ch => char.IsLetterOrDigit(ch) || ch == '_') && s.All(ch => ch < 128);
            if (plain && !PgReserved.Contains(s)) return s.ToLowerInvariant();
            return Quote(s);
        }

        static string StrLit(string s) => "'" + s.Replace("'", "''") + "'";

        string EmitExpr(List<Node> e, Scope scope)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < e.Count; i++)
            {
                var n = e[i];
                var prev = At(e, i - 1);
                var next = At(e, i + 1);
                string piece;
                switch (n.Kind)
                {
                    case TK.Str:
                        piece = StrLit(n.S);
                        if (IsOp(prev, "+") || IsOp(next, "+")) piece += "::text";
                        else if (n.S.Trim() == "" && (IsCompare(prev) || IsCompare(next)))
                        {
                            // int_col = '' compares with 0 in T-SQL, datetime_col = '' with 1900-01-01
                            var other = IsCompare(prev) ? ColumnRefBefore(e, i - 1) : ColumnRefAfter(e, i + 1);
                            var t = other == null ? Ty.Unknown : Infer(other, scope);
                            if (t == Ty.Num) piece = "0";
                            else if (t == Ty.Date) piece = "'1900-01-01'";
                        }
                        break;
                    case TK.Num:
                        piece = n.S.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? "decode('" + n.S.Substring(2) + "', 'hex')" : n.S;
                        break;
                    case TK.Var:
                        switch (n.S.ToLowerInvariant())
                        {
                            case "@@identity": piece = "lastval()"; break;
                            // @@ROWCOUNT is rejected here, while SQL Server gives the number of
                            // rows affected by the previous statement.
                            case "@@rowcount": throw new TranslationException("@@ROWCOUNT is not supported");
                            // @@ERROR is always 0 here, while SQL Server gives the error number of
                            // the previous statement.
                            case "@@error": piece = "0"; break;
                            default: throw new TranslationException("Must declare the scalar variable \"" + n.S + "\".");
                        }
                        break;
                    case TK.Group:
                        if (IsWord(At(n.Kids, 0), "select")) piece = "(" + Select(n.Kids, scope, out _, out _) + ")";
                        else piece = "(" + EmitList(n.Kids, scope) + ")";
                        break;
                    case TK.Comma:
                        sb.Append(", ");
                        continue;
                    case TK.Dot:
                        sb.Append('.');
                        continue;
                    case TK.Semi:
                        continue;
                    case TK.Op:
                        if (n.S == "+" && IsUnary(prev))
                        {
                            if (next?.Kind == TK.Str) continue;
                            piece = "+";
                        }
                        else if (n.S == "!=") piece = "<>";
                        else if (n.S == "!<") piece = ">=";
                        else if (n.S == "!>") piece = "<=";
                        else piece = n.S;
                        break;
                    case TK.Name when next?.Kind == TK.Group:
                        piece = EmitCall(n.S, next.Kids, scope);
                        i++;
                        break;
                    case TK.Word:
                        if (next?.Kind == TK.Group && !NotCall.Contains(n.S))
                        {
                            piece = EmitCall(n.S, next.Kids, scope);
                            i++;
                        }
                        else if (IsWord(n, "collate"))
                        {
                            i++;
                            continue;
                        }
                        else if (n.S.StartsWith("$")) piece = n.S;
                        else if (NotCall.Contains(n.S) || KeywordsAsIs.Contains(n.S)) piece = n.S.ToLowerInvariant();
                        else piece = EmitName(n);
                        break;
                    default:
                        piece = EmitName(n);
                        break;
                }
                if (sb.Length > 0 && sb[sb.Length - 1] != '.' && sb[sb.Length - 1] != '(' && prev?.Kind != TK.Dot) sb.Append(' ');
                sb.Append(piece);
            }
            return sb.ToString();
        }

        static bool IsCompare(Node n) => n != null && n.Kind == TK.Op && (n.S == "=" || n.S == "<>" || n.S == "!=" || n.S == "<" || n.S == ">" || n.S == "<=" || n.S == ">=");

        // The column reference (col or a.col) that ends just before index 'end' / starts at 'start', or null.
        static List<Node> ColumnRefBefore(List<Node> e, int end)
        {
            if (!IsIdent(At(e, end - 1))) return null;
            if (At(e, end - 2)?.Kind == TK.Dot && IsIdent(At(e, end - 3))) return Slice(e, end - 3, end);
            return Slice(e, end - 1, end);
        }

        static List<Node> ColumnRefAfter(List<Node> e, int start)
        {
            if (!IsIdent(At(e, start)) || At(e, start + 1)?.Kind == TK.Group) return null;
            if (At(e, start + 1)?.Kind == TK.Dot && IsIdent(At(e, start + 2))) return Slice(e, start, start + 3);
            return Slice(e, start, start + 1);
        }

        static readonly HashSet<string> KeywordsAsIs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "asc", "desc", "left", "right", "inner", "outer", "full", "cross", "group", "order", "limit", "true", "false"
        };

        static bool IsUnary(Node prev)
        {
            return prev == null || prev.Kind == TK.Op || prev.Kind == TK.Comma
                || (prev.Kind == TK.Word && NotCall.Contains(prev.S) && !IsWord(prev, "end", "null"));
        }

        string EmitList(List<Node> l, Scope scope) => string.Join(", ", SplitCommas(l).Select(a => EmitExpr(a, scope)));

        static string DatePart(List<Node> a)
        {
            if (a.Count != 1 || !(IsIdent(a[0]) || a[0].Kind == TK.Str)) throw new TranslationException("Cannot read date part: " + Show(a));
            string p = a[0].S.ToLowerInvariant();
            switch (p)
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                default: throw new TranslationException("Unsupported date part: " + a[0].S);
            }
        }

        string EmitCall(string rawName, List<Node> argNodes, Scope scope)
        {
            string name = rawName.ToLowerInvariant();
            var args = SplitCommas(argNodes);
            string A(int k) => EmitExpr(args[k], scope);
            string T(int k) => "cast(" + EmitExpr(args[k], scope) + " as text)";
            void Need(int min, int max)
            {
                if (args.Count < min || args.Count > max || args.Any(a => a.Count == 0))
                    throw new TranslationException("The " + rawName + " function requires " + (min == max ? min.ToString() : min + " to " + max) + " argument(s).");
            }
            switch (name)
            {
                case "isnull":
                    {
                        Need(2, 2);
                        var t0 = Infer(args[0], scope);
                        var b = args[1];
                        string second;
                        if (b.Count == 1 && b[0].Kind == TK.Num && t0 != Ty.Num && t0 != Ty.Date) second = StrLit(b[0].S);
                        else if (b.Count == 2 && IsOp(b[0], "-") && b[1].Kind == TK.Num && t0 != Ty.Num && t0 != Ty.Date) second = StrLit("-" + b[1].S);
                        else second = Coerce(A(1), Infer(b, scope), t0 == Ty.StrLit ? Ty.Text : t0, b);
                        return "coalesce(" + A(0) + ", " + second + ")";
                    }
                case "getdate":
                case "sysdatetime":
                case "current_timestamp":
                    return "localtimestamp(3)";
                case "getutcdate":
                    return "(now() at time zone 'utc')";
                case "convert":
                    {
                        Need(2, 3);
                        var tn = args[0];
                        Node size = At(tn, 1)?.Kind == TK.Group ? tn[1] : null;
                        string style = args.Count == 3 ? A(2) : null;
                        return ConvertTo(tn[0], size, args[1], style, scope);
                    }
                case "cast":
                    {
                        var a = args[0];
                        int asAt = a.FindLastIndex(x => IsWord(x, "as"));
                        if (asAt < 1) throw new TranslationException("Cannot read CAST: " + Show(a));
                        Node size = At(a, asAt + 2)?.Kind == TK.Group ? a[asAt + 2] : null;
                        return ConvertTo(a[asAt + 1], size, Slice(a, 0, asAt), null, scope);
                    }
                case "dateadd":
                    Need(3, 3);
                    return "tsql_dateadd('" + DatePart(args[0]) + "', " + A(1) + ", tsql_datetime(" + A(2) + "))";
                case "datediff":
                    Need(3, 3);
                    return "tsql_datediff('" + DatePart(args[0]) + "', tsql_datetime(" + A(1) + "), tsql_datetime(" + A(2) + "))";
                case "datepart":
                    Need(2, 2);
                    return "tsql_datepart('" + DatePart(args[0]) + "', tsql_datetime(" + A(1) + "))";
                case "datename":
                    Need(2, 2);
                    return "tsql_datename('" + DatePart(args[0]) + "', tsql_datetime(" + A(1) + "))";
                case "year":
                case "month":
                case "day":
                    Need(1, 1);
                    return "tsql_datepart('" + name + "', tsql_datetime(" + A(0) + "))";
                case "len":
                    Need(1, 1);
                    return "tsql_len(" + T(0) + ")";
                case "datalength":
                    Need(1, 1);
                    return "octet_length(" + T(0) + ")";
                case "charindex":
                    Need(2, 3);
                    return "tsql_charindex(" + T(0) + ", " + T(1) + (args.Count == 3 ? ", " + A(2) : "") + ")";
                case "substring":
                    Need(3, 3);
                    return "substring(" + T(0) + ", " + A(1) + ", " + A(2) + ")";
                case "left":
                case "right":
                    Need(2, 2);
                    return name + "(" + T(0) + ", " + A(1) + ")";
                case "ltrim":
                case "rtrim":
                    Need(1, 1);
                    return name + "(" + T(0) + ", ' ')";
                case "trim":
                    Need(1, 1);
                    return "btrim(" + T(0) + ", ' ')";
                case "upper":
                case "lower":
                case "reverse":
                    Need(1, 1);
                    return name + "(" + T(0) + ")";
                case "replace":
                    Need(3, 3);
                    return "replace(" + T(0) + ", " + T(1) + ", " + T(2) + ")";
                case "replicate":
                    Need(2, 2);
                    return "repeat(" + T(0) + ", " + A(1) + ")";
                case "space":
                    Need(1, 1);
                    return "repeat(' ', " + A(0) + ")";
                case "stuff":
                    Need(4, 4);
                    return "overlay(" + T(0) + " placing " + T(3) + " from " + A(1) + " for " + A(2) + ")";
                case "char":
                case "nchar":
                    Need(1, 1);
                    return "chr(" + A(0) + ")";
                case "unicode":
                    Need(1, 1);
                    return "ascii(" + T(0) + ")";
                case "newid":
                    return "gen_random_uuid()";
                case "scope_identity":
                case "ident_current":
                    // The argument of IDENT_CURRENT is ignored. lastval() gives the last sequence
                    // value drawn in this session, whatever the table. SQL Server's IDENT_CURRENT
                    // returns the last identity for the named table in any session, and
                    // SCOPE_IDENTITY only the last one in the current scope.
                    return "lastval()";
                case "isnumeric":
                    Need(1, 1);
                    return "tsql_isnumeric(" + T(0) + ")";
                case "round":
                    Need(2, 3);
                    if (args.Count == 3 && !(args[2].Count == 1 && args[2][0].S == "0"))
                        return "trunc(cast(" + A(0) + " as numeric), " + A(1) + ")";
                    return "round(cast(" + A(0) + " as numeric), " + A(1) + ")";
                case "str":
                    Need(1, 3);
                    return "tsql_str(cast(" + A(0) + " as double precision)" + (args.Count > 1 ? ", " + A(1) : ", 10") + (args.Count > 2 ? ", " + A(2) : ", 0") + ")";
                case "iif":
                    Need(3, 3);
                    return "case when " + A(0) + " then " + A(1) + " else " + A(2) + " end";
                case "count_big":
                    return "count(" + EmitList(argNodes, scope) + ")";
                case "sum":
                case "avg":
                    {
                        Need(1, 1);
                        var t = Infer(args[0], scope);
                        if (t == Ty.Text || t == Ty.StrLit) return name + "(tsql_num(" + A(0) + "))";
                        return name + "(" + A(0) + ")";
                    }
                case "object_id":
                    // OBJECT_ID is rejected here, while SQL Server returns the object's id or
                    // NULL.
                    throw new TranslationException("OBJECT_ID is not supported");
                default:
                    if (functionParams.TryGetValue(rawName, out var ps))
                    {
                        // T-SQL converts each argument to its parameter's type
                        if (ps.Count != args.Count)
                            throw new TranslationException("An insufficient number of arguments were supplied for the procedure or function " + rawName + ".");
                        var conv = args.Select((a, k) =>
                        {
                            var t = Infer(a, scope);
                            string v = EmitExpr(a, scope);
                            if (ps[k].Item2 == Ty.Num && (t == Ty.Text || t == Ty.StrLit)) v = "tsql_num(" + v + ")";
                            if (ps[k].Item2 == Ty.Date && (t == Ty.Text || t == Ty.StrLit)) v = "tsql_datetime(" + v + ")";
                            if (ps[k].Item2 == Ty.Text && (t == Ty.Num || t == Ty.Date)) v = "tsql_cvt(" + v + ", 0)";
                            return "cast(" + v + " as " + ps[k].Item1 + ")";
                        });
                        return EmitName(new Node(TK.Name, rawName)) + "(" + string.Join(", ", conv) + ")";
                    }
                    return EmitName(new Node(TK.Name, rawName)) + "(" + EmitList(argNodes, scope) + ")";
            }
        }

        // CONVERT(type, x[, style]) and CAST(x AS type).
        string ConvertTo(Node typeName, Node size, List<Node> x, string style, Scope scope)
        {
            if (!IsIdent(typeName)) throw new TranslationException("Cannot read conversion type");
            string v = EmitExpr(x, scope);
            var from = Infer(x, scope);
            string n = size?.Kind == TK.Group ? Raw(size.Kids).Replace(" ", "") : null;
            switch (typeName.S.ToLowerInvariant())
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
                    {
                        string s = "tsql_cvt(" + v + ", " + (style ?? "0") + ")";
                        if (from == Ty.Text && style == null) s = "cast(" + v + " as text)";
                        // Without a length no truncation is applied here. SQL Server's CAST and
                        // CONVERT to a character type without a length produce at most 30
                        // characters.
                        if (n != null && !n.Equals("max", StringComparison.OrdinalIgnoreCase)) s = "left(" + s + ", " + n + ")";
                        return s;
                    }
                case "int": case "integer": case "smallint": case "tinyint":
                    return "tsql_int(" + v + ")";
                case "bigint":
                    return "cast(trunc(tsql_num(" + v + ")) as bigint)";
                case "bit":
                    return "(case when tsql_num(" + v + ") <> 0 then 1 else 0 end)";
                case "numeric": case "decimal":
                    return "cast(tsql_num(" + v + ") as numeric(" + (n ?? "18,0") + "))";
                case "money": case "smallmoney":
                    // money and smallmoney conversions keep two decimal places here, while SQL
                    // Server's money types keep four.
                    return "cast(tsql_num(" + v + ") as numeric(19,2))";
                case "float": case "real":
                    return "cast(tsql_num(" + v + ") as double precision)";
                case "datetime": case "smalldatetime": case "datetime2":
                    return "tsql_datetime(" + v + ")";
                case "date":
                    return "cast(tsql_datetime(" + v + ") as date)";
                case "time":
                    return "cast(tsql_datetime(" + v + ") as time)";
                case "uniqueidentifier":
                    return "cast(" + v + " as uuid)";
                case "varbinary": case "binary":
                    return "cast(" + v + " as bytea)";
                default:
                    throw new TranslationException("Unsupported conversion type: " + typeName.S);
            }
        }
    }
}
