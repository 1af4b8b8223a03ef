// The material take-off as the main window opens it: columns chosen, an amount entered, the grid exported to xlsx.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.AldaVioClasses;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraBars;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace AldaVio.Tests
{
    public class TakeOffTests
    {
        static T Field<T>(object owner, string name)
        {
            // looked up on the runtime type, public or not
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy).GetValue(owner);
        }

        // the exported sheet, each cell as text
        static string[][] Sheet(string file)
        {
            using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(file)))
            {
                var sheet = package.Workbook.Worksheets.First();
                // rows and columns are 1-based up to the used range; an empty cell becomes ""
                return Enumerable.Range(1, sheet.Dimension.End.Row)
                    .Select(r => Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => Convert.ToString(sheet.Cells[r, c].Value, CultureInfo.InvariantCulture)).ToArray()).ToArray();
            }
        }

        [Fact]
        public void ATakeOffExportsItsRowsWithTheChosenColumnsAndEnteredAmountsAndWithNoColumnsChosenOnlyTheEcnColumn()
        {
            var main = DrawingWindowTests.MainWindowWithProject("Westwerk", out Workspace ws);
            CablesCollection cables = ws.DataAccess.CablesCollection;
            Cables k1 = cables.AddNew();
            // K-1 has a line length; K-2 has none, so its amount comes from the prompt
            k1.Number = "K-1"; k1.FromSys = "RACK-01"; k1.ToSys = "PANEL"; k1.Cable = "NYM-J 3x1,5"; k1.Insulation = "pvc"; k1.LINELENGHT = 12.5m;
            Cables k2 = cables.AddNew();
            k2.Number = "K-2"; k2.FromSys = "RACK-02"; k2.ToSys = "PANEL"; k2.Cable = "NYY-J 5x2,5"; k2.Insulation = "pe";
            cables.Save();
            DrawingWindowTests.DrawingFile(ws, "Aufbau", d =>
            {
                DrawingWindowTests.Cabinets(d, ("RACK-01", 0, 0), ("RACK-02", 50, 0));
                // the last cabinet drawn is left out of the count, so the sheet has a pcs row only
                // for RACK-01
                d.Model.Entities.OfType<vdInsert>().Last().XProperties.Add(new vdXProperty { Name = AldaVioValues.PROPERTY_IGNORE_IN_COUNT, PropValue = "1" });
            });
            // both exports write this file; each is read before the next overwrites it
            string file = Path.Combine(Path.GetDirectoryName(ws.ProjectFileName), "Westwerk.xlsx");

            string[][] chosen = null, none = null;
            string[] asked = null;
            // the take-off is driven on the main window's thread once it has loaded
            using (new Dialogs(d => (DialogResult)main.Invoke((Func<DialogResult>)(() =>
            {
                // the amount prompt gets 40; every other prompt, the offer to open the file, is
                // answered No
                using (var prompts = new Dialogs(p =>
                {
                    var value = p.Controls.Find("txtValue", true).SingleOrDefault();
                    if (value == null)
                        return DialogResult.No;
                    value.Text = "40";
                    return DialogResult.OK;
                }))
                {
                    var columns = (ToolStripDropDownButton)Field<BarEditItem>(d, "barEditItemColumns").Links[0].ToolStripItem;
                    foreach (string title in new[] { "Material", "Material type" })
                    {
                        // a click closes the drop-down, so it is opened again for each title
                        columns.ShowDropDown();
                        columns.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == title).PerformClick();
                    }
                    Field<BarButtonItem>(d, "barButtonItemApplyColumns").PerformClick();

                    var grid = Field<DevExpress.XtraGrid.GridControl>(d, "gridControlTakeOffs");
                    var amount = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Amount (m)");
                    // a click near the right edge of the Amount cell of row index 1, K-2, asks for
                    // its amount
                    typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(amount.Index, 1, amount.Width - 4, 4, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });

                    Field<BarButtonItem>(d, "barButtonItemExportXLS").PerformClick();
                    chosen = Sheet(file);
                    // with the columns hidden only ECN No is exported
                    Field<BarButtonItem>(d, "barButtonItemHideColumns").PerformClick();
                    Field<BarButtonItem>(d, "barButtonItemExportXLS").PerformClick();
                    none = Sheet(file);
                    asked = prompts.Shown;
                }
                d.DialogResult = DialogResult.Cancel;
                return DialogResult.None;
            }))))
            {
                Field<BarButtonItem>(main, "barButtonItemTakeOffs").PerformClick();
            }

            // the description uses the same format in the current culture, so 40 reads "40.00" or
            // "40,00" as the machine formats it; insulation is exported in capitals
            Assert.Equal(new[]
            {
                new[] { "Cable", "Description", "Amount (m)", "Units", "Material type", "ECN No" },
                new[] { "K-1", "RACK-01 - PANEL", "12.5", "m", "PVC", "" },
                new[] { "K-2", "U" + 40.0.ToString("##0.00") + "m NYY-J 5x2,5/RACK-02 - PANEL", "40", "m", "PE", "" },
                new[] { "", "RACK-01", "1", "pcs", "", "" }
            }, chosen);
            Assert.Equal(new[] { new[] { "ECN No" } }, none);
            // one amount prompt, then the open question after each of the two exports
            Assert.Equal(3, asked.Length);
            Assert.Contains("Amount (m)", asked[0]);
            Assert.All(asked.Skip(1), a => Assert.Equal("Do you want to open the file?", a));
            ws.WQP_Close(false);
            main.Dispose();
        }
    }
}
