// Stand-in for Microsoft Excel's interop assembly: a workbook of sheets that saves as tab-separated text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Workbook
    {
        Sheets Worksheets { get; }
        Sheets Sheets { get; }
        dynamic ActiveSheet { get; }
        void SaveAs(object Filename, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null);
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public class Workbook : _Workbook
    {
        internal readonly object Sync = new object();
        internal readonly List<Worksheet> SheetList = new List<Worksheet>();
        private readonly Workbooks owner;
        private readonly Sheets sheets;
        private string savedPath;
        private string shownPath;
        private bool dirty;
        private Timer timer;

        internal Workbook(Workbooks owner)
        {
            this.owner = owner;
            sheets = new Sheets(this);
            SheetList.Add(new Worksheet(this, "Sheet1"));
        }

        public Sheets Worksheets
        {
            get { return sheets; }
        }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        public dynamic ActiveSheet
        {
            // Always the first sheet in this stub, whereas Excel gives whichever sheet is active
            // in the workbook.
            get { return SheetList[0]; }
        }

        // Writes the used cells of each sheet to Filename as tab-separated text; the format,
        // passwords and access mode are accepted and not used.
        public void SaveAs(object Filename, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string path = Filename as string;
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("SaveAs needs a file name.", "Filename");
            WriteTo(path);
            savedPath = path;
        }

        // Close(true) saves again to Filename, or to the SaveAs path if there is one.
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // With SaveChanges omitted nothing is saved and no one is asked, and with true but no
            // path known nothing is written, where Excel would prompt the user in both cases.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                string path = Filename as string;
                if (string.IsNullOrEmpty(path))
                    path = savedPath;
                if (!string.IsNullOrEmpty(path))
                    WriteTo(path);
            }
            Flush();
            owner.List.Remove(this);
        }

        /// <summary>
        /// Takes the place of a visible Excel window: the workbook goes to a new text file in the
        /// temp folder, whose path is printed, and is rewritten there by the timer and at process
        /// exit.
        /// </summary>
        internal void Show()
        {
            lock (Sync)
            {
                if (shownPath != null)
                    return;
                string name = "excel-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-"
                    + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt";
                shownPath = Path.Combine(Path.GetTempPath(), name);
                timer = new Timer(delegate { Flush(); });
                AppDomain.CurrentDomain.ProcessExit += delegate { Flush(); };
                dirty = true;
            }
            Flush();
            Console.WriteLine(shownPath);
        }

        // Called with Sync held after each cell change; a shown workbook is rewritten once the
        // changes have paused for 200 ms (or at once when its used range is read, see Worksheet).
        internal void Changed()
        {
            dirty = true;
            if (timer != null)
                timer.Change(200, Timeout.Infinite);
        }

        internal void Flush()
        {
            lock (Sync)
            {
                if (shownPath == null || !dirty)
                    return;
                dirty = false;
                WriteTo(shownPath);
            }
        }

        // One sheet: its rows only. Several sheets: each after a line with its name.
        private void WriteTo(string path)
        {
            lock (Sync)
            {
                StringBuilder text = new StringBuilder();
                foreach (Worksheet sheet in SheetList)
                {
                    if (SheetList.Count > 1)
                        text.Append(sheet.Name).Append("\r\n");
                    sheet.AppendText(text);
                }
                File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
            }
        }
    }

    public class Sheets
    {
        private readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        [IndexerName("_Default")]
        public dynamic this[object Index]
        {
            get { return get_Item(Index); }
        }

        // Index is 1-based, or a sheet name (any case).
        public dynamic get_Item(object Index)
        {
            string name = Index as string;
            if (name != null)
            {
                foreach (Worksheet sheet in book.SheetList)
                {
                    if (string.Equals(sheet.Name, name, StringComparison.OrdinalIgnoreCase))
                        return sheet;
                }
                // An unknown name throws ArgumentException here, and an index out of range
                // ArgumentOutOfRangeException, where Excel's interop raises a COMException.
                throw new ArgumentException("No sheet named " + name + ".", "Index");
            }
            int i = Convert.ToInt32(Index);
            if (i < 1 || i > book.SheetList.Count)
                throw new ArgumentOutOfRangeException("Index", i, "Sheets are numbered from 1.");
            return book.SheetList[i - 1];
        }
    }
}
