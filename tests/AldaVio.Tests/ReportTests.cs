// Reports as the main window opens them: the report window, the report wizard and the report gallery.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.Forms;
using AldaVio.ProjectFile.DAL;
using AldaVio.ReportDesign;
using DevExpress.XtraReports.UI;
using Xunit;

namespace AldaVio.Tests
{
    public class ReportTests
    {
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static frmMain MainWindow(Workspace ws)
        {
            var main = new frmMain(ws);
            typeof(Workspace).GetMethod("SetMainForm", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(frmMain) }, null).Invoke(ws, new object[] { main });
            return main;
        }

        [Fact]
        public void TheWizardBuildsAReportOfTheProjectsCablesFromThePickedFieldsAndAddsItToTheGallery()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Ostwerk"), "Kraftwerk Ost", 3333);
            CablesCollection cables = ws.DataAccess.CablesCollection;
            foreach (string number in new[] { "K-1", "K-2", "K-3" })
            {
                Cables cable = cables.AddNew();
                cable.Number = number;
                cable.FromSys = "RACK-" + number;
                cable.ToSys = "PANEL";
            }
            cables.Save();

            using (frmMain main = MainWindow(ws))
            {
                Field<DevExpress.XtraBars.BarButtonItem>(main, "barButtonItem79").PerformClick();
                frmReports reports = main.MdiChildren.OfType<frmReports>().Single();
                using (new Dialogs(d =>
                {
                    var wizard = Field<DevExpress.XtraWizard.WizardControl>(d, "wizardControl");
                    Button next = (Button)wizard.Controls.OfType<FlowLayoutPanel>().Single().Controls[1];
                    next.PerformClick();
                    var fields = Field<ListBox>(d, "fieldsListBox");
                    foreach (string name in new[] { "Number", "FromSys", "ToSys" })
                        fields.SetSelected(fields.Items.Cast<ListBoxItemObj>().ToList().FindIndex(i => i.DisplayName == name), true);
                    Field<TextBox>(d, "descriptionTextBox").Text = "Kabel nach Ziel";
                    next.PerformClick();
                    next.PerformClick();
                    var grouping = Field<ucGrouping>(d, "groupingControl");
                    Field<ListBox>(grouping, "fieldsListBox").SelectedItem = "ToSys";
                    Field<Button>(grouping, "addGroupButton").PerformClick();
                    while (wizard.SelectedPage != wizard.Pages.Last())
                        next.PerformClick();
                    next.PerformClick();
                    return DialogResult.None;
                }))
                {
                    reports.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                }

                XtraReport report = reports.DesignPanel.Report;
                Assert.Equal("Kabel nach Ziel", report.DocumentName);
                Assert.Equal(new[] { "K-1", "K-2", "K-3" }, ((CablesCollection)report.DataSource).Select(c => c.Number).OrderBy(n => n));
                Assert.Equal(new[] { "Number", "FromSys", "ToSys" }, report.Bands[BandKind.Detail].Controls.Select(c => c.DataBindings[0].DataMember));
                Assert.Equal("ToSys", ((GroupHeaderBand)report.Bands[BandKind.GroupHeader]).GroupFields.Single().FieldName);

                var gallery = Field<DevExpress.XtraBars.RibbonGalleryBarItem>(main, "reportGallery");
                var item = gallery.Gallery.Groups["Standard-Berichte"].Items.Single(i => i.Caption == "Kabel nach Ziel");
                typeof(DevExpress.XtraBars.RibbonGalleryBarItem).GetMethod("RaiseGalleryItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gallery, new object[] { item, null });
                Assert.Same(report, main.MdiChildren.OfType<frmReports>().Last().DesignPanel.Report);
            }
            ws.WQP_Close(false);
        }
    }
}
