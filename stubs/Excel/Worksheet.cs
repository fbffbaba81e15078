// Stand-in for Microsoft Excel's interop assembly: a worksheet that keeps its cell values by row and column.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range Range { get; }
        Range UsedRange { get; }
        Range get_Range(object Cell1, object Cell2 = null);
    }

    public class Worksheet : _Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        internal readonly Workbook Book;
        private readonly Dictionary<long, object> cells = new Dictionary<long, object>();
        private string name;

        internal Worksheet(Workbook book, string name)
        {
            Book = book;
            this.name = name;
        }

        // Excel's rules: 1 to 31 characters, none of : \ / ? * [ ]
        public string Name
        {
            get { return name; }
            set
            {
                // Unlike Excel, a name already used by another sheet of the workbook is accepted
                // here.
                if (string.IsNullOrEmpty(value) || value.Length > 31 || value.IndexOfAny(":\\/?*[]".ToCharArray()) >= 0)
                    throw new ArgumentException("Not a valid sheet name: " + value);
                name = value;
            }
        }

        // All cells of the sheet; Cells[row, column] is one cell, counted from 1.
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns); }
        }

        // Range["B2"] or Range["A1:C3"] (the indexer takes addresses when given text).
        public Range Range
        {
            get { return Cells; }
        }

        // From the first used row and column to the last; A1 alone when the sheet is empty.
        // Reading it also brings a shown workbook's file up to date.
        public Range UsedRange
        {
            get
            {
                // Only cells holding a value count, while Excel's used range also takes in cells
                // that only carry formatting.
                int top = MaxRows, left = MaxColumns, bottom = 0, right = 0;
                lock (Book.Sync)
                {
                    foreach (long key in cells.Keys)
                    {
                        int row = (int)(key >> 16), column = (int)(key & 0xFFFF);
                        top = Math.Min(top, row);
                        left = Math.Min(left, column);
                        bottom = Math.Max(bottom, row);
                        right = Math.Max(right, column);
                    }
                }
                Book.Flush();
                if (bottom == 0)
                    return new Range(this, 1, 1, 1, 1);
                return new Range(this, top, left, bottom, right);
            }
        }

        // Cell1 is an address ("B2", "A1:C3"); Cell2, when given, is the opposite corner.
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            int top, left, bottom, right;
            ParseAddress(Convert.ToString(Cell1, CultureInfo.InvariantCulture), out top, out left, out bottom, out right);
            // Cell2 counts only when it is text, so a Range object, which Excel also accepts
            // there, is ignored.
            string second = Cell2 as string;
            if (!string.IsNullOrEmpty(second))
            {
                int top2, left2, bottom2, right2;
                ParseAddress(second, out top2, out left2, out bottom2, out right2);
                top = Math.Min(top, top2);
                left = Math.Min(left, left2);
                bottom = Math.Max(bottom, bottom2);
                right = Math.Max(right, right2);
            }
            return new Range(this, top, left, bottom, right);
        }

        internal object GetCell(int row, int column)
        {
            lock (Book.Sync)
            {
                object value;
                return cells.TryGetValue(Key(row, column), out value) ? value : null;
            }
        }

        // null empties the cell; a leading apostrophe marks text, as in Excel, and is not kept.
        internal void SetCell(int row, int column, object value)
        {
            string text = value as string;
            if (text != null && text.StartsWith("'"))
                value = text.Substring(1);
            lock (Book.Sync)
            {
                if (value == null)
                    cells.Remove(Key(row, column));
                else
                    cells[Key(row, column)] = value;
                Book.Changed();
            }
        }

        // Rows 1 to the last used row, columns 1 to the last used column, tab-separated.
        internal void AppendText(StringBuilder text)
        {
            int bottom = 0, right = 0;
            foreach (long key in cells.Keys)
            {
                bottom = Math.Max(bottom, (int)(key >> 16));
                right = Math.Max(right, (int)(key & 0xFFFF));
            }
            for (int row = 1; row <= bottom; row++)
            {
                for (int column = 1; column <= right; column++)
                {
                    if (column > 1)
                        text.Append('\t');
                    object value;
                    if (cells.TryGetValue(Key(row, column), out value))
                    {
                        string s = Convert.ToString(value, CultureInfo.InvariantCulture);
                        text.Append(s.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
                    }
                }
                text.Append("\r\n");
            }
        }

        internal static string ColumnLetters(int column)
        {
            string letters = "";
            for (; column > 0; column = (column - 1) / 26)
                letters = (char)('A' + (column - 1) % 26) + letters;
            return letters;
        }

        private static long Key(int row, int column)
        {
            return ((long)row << 16) | (long)column;
        }

        private static void ParseAddress(string address, out int top, out int left, out int bottom, out int right)
        {
            // Only A1-style cells and cell:cell pairs parse; whole columns or rows such as A:A or
            // 1:1, lists joined by commas, sheet-qualified addresses and defined names, all
            // accepted by Excel, throw here.
            string[] parts = (address ?? "").Replace("$", "").Trim().ToUpperInvariant().Split(':');
            if (parts.Length > 2)
                throw new ArgumentException("Not a cell address: " + address);
            ParseCell(parts[0], address, out top, out left);
            bottom = top;
            right = left;
            if (parts.Length == 2)
            {
                int row2, column2;
                ParseCell(parts[1], address, out row2, out column2);
                top = Math.Min(top, row2);
                left = Math.Min(left, column2);
                bottom = Math.Max(bottom, row2);
                right = Math.Max(right, column2);
            }
        }

        private static void ParseCell(string cell, string address, out int row, out int column)
        {
            int i = 0;
            column = 0;
            while (i < cell.Length && cell[i] >= 'A' && cell[i] <= 'Z')
                column = column * 26 + (cell[i++] - 'A' + 1);
            if (i == 0 || i == cell.Length || column > MaxColumns
                || !int.TryParse(cell.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out row)
                || row < 1 || row > MaxRows)
                throw new ArgumentException("Not a cell address: " + address);
        }
    }
}
