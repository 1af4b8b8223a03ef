// Stand-in for Syncfusion XlsIO: an Excel engine whose workbooks, worksheets, cell ranges and named styles hand
// on to EPPlus (xlsx files).
using System;
using System.Drawing;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion { Excel2013 }
    // EPPlus writes the Open XML format whatever the save type names
    public enum ExcelSaveType { SaveAsXLS }
    public enum ExcelKnownColors { White }

    public interface IApplication
    {
        IWorkbooks Workbooks { get; }
        void Calculate();
    }

    public interface IWorkbooks
    {
        IWorkbook Open(string fileName);
        IWorkbook Create(ExcelVersion version);
    }

    public interface IWorkbook : IDisposable
    {
        IWorksheets Worksheets { get; }
        IStyles Styles { get; }
        void SaveAs(string fileName, ExcelSaveType saveType);
    }

    public interface IWorksheets
    {
        IWorksheet this[int index] { get; }
        IWorksheet Create(string name);
    }

    public interface IWorksheet : IDisposable
    {
        string Name { get; set; }
        IRange Range { get; }
    }

    public interface IRange
    {
        IRange this[int row, int column] { get; }
        string Text { get; set; }
        double Number { get; set; }
        bool HasNumber { get; }
        string Value { get; }
        string CellStyleName { set; }
    }

    public interface IStyles
    {
        IStyle Add(string name);
    }

    public interface IStyle
    {
        string Name { get; }
        Color Color { set; }
        IFont Font { get; }
    }

    public interface IFont
    {
        ExcelKnownColors Color { set; }
        bool Bold { set; }
    }

    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new Application();
        public void Dispose() { }

        class Application : IApplication, IWorkbooks
        {
            Workbook last;
            public IWorkbooks Workbooks => this;
            /// <summary>
            /// A file that does not exist opens here as a new, empty workbook with no sheets,
            /// because EPPlus makes a new package for a missing file; Syncfusion's Open throws
            /// instead.
            /// </summary>
            public IWorkbook Open(string fileName) => last = new Workbook(new ExcelPackage(new FileInfo(fileName)));
            public IWorkbook Create(ExcelVersion version)
            {
                var package = new ExcelPackage();
                package.Workbook.Worksheets.Add("Sheet1");
                return last = new Workbook(package);
            }
            public void Calculate() => last?.Package.Workbook.Calculate();
        }
    }

    class Workbook : IWorkbook, IWorksheets, IStyles
    {
        public readonly ExcelPackage Package;
        public Workbook(ExcelPackage package) { Package = package; }
        public IWorksheets Worksheets => this;
        public IStyles Styles => this;
        // sheets count from 0 here, from 1 in EPPlus
        public IWorksheet this[int index] => new Worksheet(Package.Workbook.Worksheets[index + 1]);
        public IWorksheet Create(string name) => new Worksheet(Package.Workbook.Worksheets.Add(name));
        public IStyle Add(string name) => new Style(Package.Workbook.Styles.CreateNamedStyle(name));
        public void SaveAs(string fileName, ExcelSaveType saveType) => Package.SaveAs(new FileInfo(fileName));
        public void Dispose() => Package.Dispose();
    }

    class Worksheet : IWorksheet
    {
        readonly ExcelWorksheet sheet;
        public Worksheet(ExcelWorksheet sheet) { this.sheet = sheet; }
        public string Name { get => sheet.Name; set => sheet.Name = value; }
        // the sheet's range from its first cell; Range[row, column] is any cell of the sheet
        public IRange Range => new Cell(sheet.Cells[1, 1]);
        public void Dispose() { }
    }

    // one cell: text, number (and whether it holds one), the value as text ("" when empty) and its named style
    class Cell : IRange
    {
        readonly ExcelRange cell;
        public Cell(ExcelRange cell) { this.cell = cell; }
        public IRange this[int row, int column] => new Cell(cell.Worksheet.Cells[row, column]);
        public string Text { get => Convert.ToString(cell.Value, System.Globalization.CultureInfo.InvariantCulture) ?? ""; set => cell.Value = value; }
        public double Number { get => Convert.ToDouble(cell.Value ?? 0, System.Globalization.CultureInfo.InvariantCulture); set => cell.Value = value; }
        public bool HasNumber => cell.Value is double || cell.Value is decimal || cell.Value is int || cell.Value is long;
        public string Value => Text;
        public string CellStyleName { set => cell.StyleName = value; }
    }

    class Style : IStyle, IFont
    {
        readonly OfficeOpenXml.Style.XmlAccess.ExcelNamedStyleXml style;
        public Style(OfficeOpenXml.Style.XmlAccess.ExcelNamedStyleXml style) { this.style = style; }
        public string Name => style.Name;
        public Color Color { set { style.Style.Fill.PatternType = ExcelFillStyle.Solid; style.Style.Fill.BackgroundColor.SetColor(value); } }
        public IFont Font => this;
        ExcelKnownColors IFont.Color { set => style.Style.Font.Color.SetColor(Color.FromName(value.ToString())); }
        bool IFont.Bold { set => style.Style.Font.Bold = value; }
    }
}
