// Stand-in for Microsoft Excel's interop assembly: the application and its workbook list; shown, it writes each workbook to a temp text file.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public class Application : _Application
    {
        private readonly Workbooks workbooks;
        private bool visible;

        public Application()
        {
            workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        // Showing the application writes every open workbook to a new .txt file in the temp
        // folder and prints its path; later changes rewrite that file.
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                {
                    foreach (Workbook book in workbooks.List)
                        book.Show();
                }
            }
        }

        public bool UserControl { get; set; }

        // The stand-in never asks the user anything, so this only keeps the value.
        public bool DisplayAlerts { get; set; }

        // Brings shown files up to date; the workbooks are dropped, nothing is deleted.
        public void Quit()
        {
            foreach (Workbook book in workbooks.List.ToArray())
                book.Flush();
            workbooks.List.Clear();
            visible = false;
        }
    }

    public class Workbooks
    {
        internal readonly Application App;
        internal readonly List<Workbook> List = new List<Workbook>();

        internal Workbooks(Application app)
        {
            App = app;
        }

        // A new workbook has one empty sheet named "Sheet1"; the template argument is ignored.
        public Workbook Add(object Template = null)
        {
            Workbook book = new Workbook(this);
            List.Add(book);
            if (App.Visible)
                book.Show();
            return book;
        }
    }
}
