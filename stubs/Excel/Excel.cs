// Stand-in for Excel (the host program behind Microsoft.Office.Interop.Excel), which cannot be had here.
// Only the types and members that EvriRel's three Excel writers call. Each cell keeps the value given to it
// (a range's value goes to its first cell; a formula stays as its text), and each sheet is written to
// Book<n>-<sheet name>.csv in the working folder whenever a value changes, n counting the workbooks of the
// process. Formats are taken and dropped; nothing is rendered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignRight = -4152 }
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlLineStyle { xlContinuous = 1, xlDouble = -4119 }
    public enum XlBorderWeight { xlThin = 2, xlMedium = -4138 }

    public class Application
    {
        public bool Visible { get; set; }
        public string StandardFont { get; set; }
        public double StandardFontSize { get; set; }
        public Workbooks Workbooks { get { return new Workbooks(this); } }
        /// <summary>
        /// Each call gives a new Window, so a DisplayGridlines setting is lost, unlike Excel, where
        /// it changes the active window.
        /// </summary>
        public Window ActiveWindow { get { return new Window(); } }
    }

    public class ApplicationClass : Application { }

    public class Window { public bool DisplayGridlines { get; set; } }

    public class Workbooks
    {
        private static int count;
        private readonly Application app;
        internal Workbooks(Application app) { this.app = app; }
        public Workbook Add(object template) { return new Workbook(app, Interlocked.Increment(ref count)); }
    }

    public class _Workbook
    {
        public Sheets Worksheets { get; private set; }
        internal _Workbook(Application app, int number) { Worksheets = new Sheets(app, "Book" + number); }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app, int number) : base(app, number) { }
    }

    public class Sheets
    {
        private readonly List<_Worksheet> sheets = new List<_Worksheet>();
        private readonly Application app;
        private readonly string book;

        internal Sheets(Application app, string book)
        {
            this.app = app;
            this.book = book;
            Add(null, null, 1, null);
        }

        public object this[object index] { get { return sheets[Convert.ToInt32(index) - 1]; } }

        /// <summary>
        /// The before, after and type arguments are ignored and new sheets are always appended,
        /// unlike Excel, which inserts before the active sheet when neither before nor after is
        /// given.
        /// </summary>
        public object Add(object before, object after, object count, object type)
        {
            for (int i = Convert.ToInt32(count); i > 0; i--)
                sheets.Add(new _Worksheet(app, book + "-Sheet" + (sheets.Count + 1) + ".csv"));
            return sheets[sheets.Count - 1];
        }
    }

    public class _Worksheet
    {
        private readonly List<List<object>> cells = new List<List<object>>();
        private readonly string file;

        internal _Worksheet(Application app, string file)
        {
            Application = app;
            PageSetup = new PageSetup();
            this.file = file;
        }

        public Application Application { get; private set; }
        public PageSetup PageSetup { get; private set; }

        public void Activate() { }

        /// <summary>
        /// The cell2 argument is ignored and cell1 must be a single cell such as "B3", unlike
        /// Excel, which takes cell2 as the opposite corner and also accepts "A1:C3".
        /// </summary>
        public Range get_Range(object cell1, object cell2)
        {
            return new Range(this, (string)cell1);
        }

        internal void Set(int row, int column, object value)
        {
            while (cells.Count <= row) cells.Add(new List<object>());
            while (cells[row].Count <= column) cells[row].Add(null);
            cells[row][column] = value;
            File.WriteAllLines(file, cells.Select(r => string.Join(",", r.Select(Csv))));
        }

        private static string Csv(object value)
        {
            string s = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }

    public class Range
    {
        private readonly _Worksheet sheet;
        private readonly int row, column;

        internal Range(_Worksheet sheet, string cell)
        {
            this.sheet = sheet;
            string letters = new string(cell.TakeWhile(char.IsLetter).ToArray()).ToUpperInvariant();
            column = letters.Aggregate(0, (n, c) => n * 26 + c - 'A' + 1) - 1;
            row = int.Parse(cell.Substring(letters.Length), CultureInfo.InvariantCulture) - 1;
        }

        /// <summary>
        /// Unlike Excel, Value cannot be read here, and a range does not fill each of its cells.
        /// </summary>
        public object Value
        {
            set { sheet.Set(row, column, value); }
        }

        public object ColumnWidth { get; set; }
        public object NumberFormat { get; set; }
        public object NumberFormatLocal { get; set; }
        public object HorizontalAlignment { get; set; }
        public object MergeCells { get; set; }
        public Font Font { get { return new Font(); } }
        public Interior Interior { get { return new Interior(); } }
        public Borders Borders { get { return new Borders(); } }
        public Range Columns { get { return this; } }

        public object AutoFit() { return true; }
    }

    public class Font { public object Bold { get; set; } }

    public class Interior { public object ColorIndex { get; set; } }

    public class Borders { public Border this[XlBordersIndex index] { get { return new Border(); } } }

    public class Border
    {
        public object ColorIndex { get; set; }
        public object LineStyle { get; set; }
        public object Weight { get; set; }
    }

    public class PageSetup
    {
        public string CenterHeader { get; set; }
        public object Zoom { get; set; }
        public object FitToPagesWide { get; set; }
    }
}
