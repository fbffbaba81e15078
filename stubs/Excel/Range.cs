// Stand-in for Microsoft Excel's interop assembly: a block of cells whose values go to the sheet; formatting is kept here and not used.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int top, left, bottom, right;
        private readonly int countBy; // 0 cells, 1 rows, 2 columns
        private Font font;
        private Interior interior;
        private Borders borders;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right, int countBy = 0)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.countBy = countBy;
        }

        // [row, column] counted from this range's first cell; ["A1"] or ["A1:C3"] is an address
        // on the sheet. Assigning sets the value of that cell or block.
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Set((object)value); }
        }

        public object Value
        {
            get { return Get(); }
            set { Set(value); }
        }

        public object Value2
        {
            get { return Get(); }
            set { Set(value); }
        }

        public void set_Value(object RangeValueDataType, object value)
        {
            Set(value);
        }

        public int Row
        {
            get { return top; }
        }

        public int Column
        {
            get { return left; }
        }

        public Range Rows
        {
            get { return new Range(sheet, top, left, bottom, right, 1); }
        }

        public Range Columns
        {
            get { return new Range(sheet, top, left, bottom, right, 2); }
        }

        public int Count
        {
            get
            {
                int rows = bottom - top + 1, columns = right - left + 1;
                return countBy == 1 ? rows : countBy == 2 ? columns : rows * columns;
            }
        }

        public Range EntireRow
        {
            get { return new Range(sheet, top, 1, bottom, Worksheet.MaxColumns); }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, left, Worksheet.MaxRows, right); }
        }

        // "$A$1" or "$A$1:$C$3"; RowAbsolute or ColumnAbsolute false drops that "$".
        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null,
            XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            string rowMark = RowAbsolute is bool && !(bool)RowAbsolute ? "" : "$";
            string columnMark = ColumnAbsolute is bool && !(bool)ColumnAbsolute ? "" : "$";
            string first = columnMark + Worksheet.ColumnLetters(left) + rowMark + top;
            if (top == bottom && left == right)
                return first;
            return first + ":" + columnMark + Worksheet.ColumnLetters(right) + rowMark + bottom;
        }

        /// <summary>
        /// ColumnWidth and HorizontalAlignment are only stored in this stub; in Excel, setting them
        /// resizes or aligns the cells on the sheet.
        /// </summary>
        public object ColumnWidth { get; set; }

        public object HorizontalAlignment { get; set; }

        public Font Font
        {
            // Font, Interior and Borders settings stay on this Range object and never reach the
            // sheet, so a new Range over the same cells starts blank; in Excel they format the
            // cells.
            get { return font ?? (font = new Font()); }
        }

        public Interior Interior
        {
            get { return interior ?? (interior = new Interior()); }
        }

        public Borders Borders
        {
            get { return borders ?? (borders = new Borders()); }
        }

        /// <summary>
        /// Returns true and changes nothing in this stub; in Excel, AutoFit resizes the rows or
        /// columns to their contents.
        /// </summary>
        public object AutoFit()
        {
            return true;
        }

        private Range At(object rowIndex, object columnIndex)
        {
            string address = rowIndex as string;
            if (address != null)
                return sheet.get_Range(address, columnIndex);
            if (columnIndex == null || columnIndex is System.Reflection.Missing)
                throw new ArgumentException("A cell needs a row and a column.");
            int row = top + Convert.ToInt32(rowIndex) - 1;
            int column = left + Convert.ToInt32(columnIndex) - 1;
            if (row < 1 || row > Worksheet.MaxRows || column < 1 || column > Worksheet.MaxColumns)
                throw new ArgumentOutOfRangeException("rowIndex", "The cell is outside the sheet.");
            return new Range(sheet, row, column, row, column);
        }

        // One cell: its value. Several: a [rows, columns] array of them.
        private object Get()
        {
            if (top == bottom && left == right)
                return sheet.GetCell(top, left);
            // This array is 0-based, while Excel returns a 1-based array for a block of cells.
            object[,] values = new object[bottom - top + 1, right - left + 1];
            for (int r = top; r <= bottom; r++)
                for (int c = left; c <= right; c++)
                    values[r - top, c - left] = sheet.GetCell(r, c);
            return values;
        }

        // A 2-D array fills the block from its first cell; any other value goes in every cell.
        private void Set(object value)
        {
            Array array = value as Array;
            if (array != null && array.Rank == 2)
            {
                // An array smaller than the block leaves the remaining cells unchanged in this
                // stub; Excel fills them with #N/A.
                int rows = Math.Min(bottom - top + 1, array.GetLength(0));
                int columns = Math.Min(right - left + 1, array.GetLength(1));
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < columns; c++)
                        sheet.SetCell(top + r, left + c, array.GetValue(array.GetLowerBound(0) + r, array.GetLowerBound(1) + c));
                return;
            }
            for (int r = top; r <= bottom; r++)
                for (int c = left; c <= right; c++)
                    sheet.SetCell(r, c, value);
        }
    }

    public class Font
    {
        public object Bold { get; set; }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
        public object ColorIndex { get; set; }
    }
}
