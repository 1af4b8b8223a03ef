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
        /// <summary>
        /// Looks a non-public instance field up on the object's runtime type, so a private field
        /// declared on a base class is not found. A missing name makes GetField return null and the
        /// call throws NullReferenceException.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static frmMain MainWindow(Workspace ws)
        {
            var main = new frmMain(ws);
            // SetMainForm is non-public, so it is reached by reflection. The parameter array picks
            // the overload that takes a frmMain.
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

            // Three cables with different FromSys values are saved before the window opens, so the
            // report's data source can be checked against them.
            using (frmMain main = MainWindow(ws))
            {
                // The click must leave exactly one frmReports among the MDI children, or Single
                // throws.
                Field<DevExpress.XtraBars.BarButtonItem>(main, "barButtonItem79").PerformClick();
                frmReports reports = main.MdiChildren.OfType<frmReports>().Single();
                // The callback fills the wizard page by page, so its steps follow the order of the
                // wizard's pages.
                using (new Dialogs(d =>
                {
                    var wizard = Field<DevExpress.XtraWizard.WizardControl>(d, "wizardControl");
                    // Next is taken as the second control of the wizard's only FlowLayoutPanel;
                    // reordering those buttons makes every click below hit another button.
                    Button next = (Button)wizard.Controls.OfType<FlowLayoutPanel>().Single().Controls[1];
                    next.PerformClick();
                    var fields = Field<ListBox>(d, "fieldsListBox");
                    // A field name missing from the list makes FindIndex return -1, and
                    // SetSelected then throws ArgumentOutOfRangeException.
                    foreach (string name in new[] { "Number", "FromSys", "ToSys" })
                        fields.SetSelected(fields.Items.Cast<ListBoxItemObj>().ToList().FindIndex(i => i.DisplayName == name), true);
                    Field<TextBox>(d, "descriptionTextBox").Text = "Kabel nach Ziel";
                    next.PerformClick();
                    next.PerformClick();
                    var grouping = Field<ucGrouping>(d, "groupingControl");
                    Field<ListBox>(grouping, "fieldsListBox").SelectedItem = "ToSys";
                    Field<Button>(grouping, "addGroupButton").PerformClick();
                    // This runs until the last page is selected; if that page is never reached,
                    // the loop does not end. The click after it finishes the wizard.
                    while (wizard.SelectedPage != wizard.Pages.Last())
                        next.PerformClick();
                    next.PerformClick();
                    return DialogResult.None;
                }))
                {
                    // The first item of the report window's tool strip starts the wizard.
                    reports.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                }

                XtraReport report = reports.DesignPanel.Report;
                Assert.Equal("Kabel nach Ziel", report.DocumentName);
                // The numbers are sorted before comparing because the order of the data source is
                // not fixed.
                Assert.Equal(new[] { "K-1", "K-2", "K-3" }, ((CablesCollection)report.DataSource).Select(c => c.Number).OrderBy(n => n));
                // The detail band must hold one control per picked field, bound in the order
                // picked.
                Assert.Equal(new[] { "Number", "FromSys", "ToSys" }, report.Bands[BandKind.Detail].Controls.Select(c => c.DataBindings[0].DataMember));
                Assert.Equal("ToSys", ((GroupHeaderBand)report.Bands[BandKind.GroupHeader]).GroupFields.Single().FieldName);

                var gallery = Field<DevExpress.XtraBars.RibbonGalleryBarItem>(main, "reportGallery");
                var item = gallery.Gallery.Groups["Standard-Berichte"].Items.Single(i => i.Caption == "Kabel nach Ziel");
                // The gallery click goes through the non-public RaiseGalleryItemClick. The window
                // it opens must show the same report object, not an equal one.
                typeof(DevExpress.XtraBars.RibbonGalleryBarItem).GetMethod("RaiseGalleryItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gallery, new object[] { item, null });
                Assert.Same(report, main.MdiChildren.OfType<frmReports>().Last().DesignPanel.Report);
            }
            ws.WQP_Close(false);
        }

        [Fact]
        public void TheLabelPreviewPlacesAsManyLabelsAcrossAndDownAsTheChosenPaperHolds()
        {
            using (var options = new ucLabelOptions())
            {
                options.LabelSetup = new LabelSetup();
                var paper = Field<DevExpress.XtraEditors.ComboBoxEdit>(options, "paperComboBox");
                Assert.Equal("Letter", paper.Text);
                // Letter is the preset paper, with 3 labels across and 10 down.
                Assert.Equal(new[] { 3f, 10f }, new[] { options.Preview.LabelInfo.NumbersAccross, options.Preview.LabelInfo.NumbersDown });

                paper.SelectedIndex = paper.Items.IndexOf("A4");
                Assert.Equal(new[] { 3f, 11f }, new[] { options.Preview.LabelInfo.NumbersAccross, options.Preview.LabelInfo.NumbersDown });
                // 827 by 1169 is A4 (210 by 297 mm) in hundredths of an inch. The extra row down
                // on A4 comes from the longer page.
                Assert.Equal(new[] { 827f, 1169f }, new[] { options.Preview.LabelInfo.PageWidth, options.Preview.LabelInfo.PageHeight });
            }
        }

        [Fact]
        public void ThePdfViewerHoldsThePdfFileItOpensAndRefusesAnotherFile()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            string folder = ProjectTests.NewFolder("Pdf");
            System.IO.Directory.CreateDirectory(folder);
            string pdfFile = System.IO.Path.Combine(folder, "Tape.pdf");
            // This is a minimal document: a catalog and a page tree whose two Page kids give
            // PageCount 2.
            System.IO.File.WriteAllText(pdfFile, "%PDF-1.4\n1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n2 0 obj << /Type /Pages /Kids [3 0 R 4 0 R] /Count 2 >> endobj\n"
                + "3 0 obj << /Type /Page /Parent 2 0 R >> endobj\n4 0 obj << /Type /Page /Parent 2 0 R >> endobj\ntrailer << /Root 1 0 R >>\n%%EOF\n");
            string textFile = System.IO.Path.Combine(folder, "Notes.txt");
            System.IO.File.WriteAllText(textFile, "no pdf");

            using (var pdf = new AldaVio.PDF.frmPDF(ws))
            {
                Assert.True(pdf.OpenPDF(pdfFile));
                var viewer = Field<DevExpress.XtraPdfViewer.PdfViewer>(pdf, "pdfViewer1");
                Assert.Equal(new object[] { pdfFile, pdfFile, 2 }, new object[] { pdf.FileName, viewer.DocumentFilePath, viewer.PageCount });

                // A failed open must leave the earlier document loaded in the viewer.
                Assert.False(pdf.OpenPDF(textFile));
                Assert.Contains("not a PDF document", pdf.LastError);
                Assert.Equal(pdfFile, viewer.DocumentFilePath);
            }
        }

        [Fact]
        public void ACaliperWritesItsMeasureToTheLogAndWarnsWhenItRunsPastItsTime()
        {
            string log = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Gibraltar", AppDomain.CurrentDomain.FriendlyName + ".log");
            // The GUID makes the name unique, so lines from earlier runs in the same log cannot
            // satisfy the assertions.
            string name = "Report build " + Guid.NewGuid().ToString("N");
            // The threshold is 1 ms. Sleeping 20 ms always exceeds it, so the sub-optimal warning
            // must be written.
            using (var caliper = new Gibraltar.Agent.Caliper(name, TimeSpan.FromMilliseconds(1)))
            {
                caliper.Start();
                System.Threading.Thread.Sleep(20);
                caliper.Stop();
                Assert.True(caliper.ElapsedMilliseconds >= 20);
            }
            string text;
            // FileShare.ReadWrite lets the file open while another handle still has it open for
            // writing.
            using (var reader = new System.IO.StreamReader(new System.IO.FileStream(log, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)))
                text = reader.ReadToEnd();
            Assert.Contains("Performance of '" + name + "' is sub-optimal.", text);
            Assert.Matches("Metric " + name + ": [0-9.]+ ms", text);
        }
    }
}
