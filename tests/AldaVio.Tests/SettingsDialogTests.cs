// The settings dialog (frmSettings) with its panels, as the main window's Optionen item opens it.
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.Dialogs;
using AldaVio.HelperClasses;
using AldaVio.SettingsForm;
using DevExpress.XtraEditors;
using Xunit;

namespace AldaVio.Tests
{
    public class SettingsDialogTests
    {
        // A second workspace, as a new start of the program makes it.
        class NewWorkspace : Workspace
        {
            /// <summary>
            /// An empty argument list, as a start without command-line arguments.
            /// </summary>
            public NewWorkspace() : base(new string[0]) { }
        }

        internal static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested controls. Single throws when no control, or more than one, has
            // the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void SettingsSavedInTheDialogAreReadBackByANewWorkspace()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            string file = ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Westwerk"), "Kraftwerk West", 4242);
            // AutoSave is off first, so only the checkbox in the dialog can turn the timer on.
            MainForm.Instance.Options.AutoSave = false;

            using (var dialog = new frmSettings(ws))
            {
                dialog.Show();
                var links = Find<DevExpress.XtraNavBar.NavBarControl>(dialog, "navBarControl1").Groups[0].ItemLinks;
                // The captions in the order the nav bar shows them; adding or renaming a panel
                // changes this list.
                Assert.Equal(new[] { "Allgemein", "Zeichnungen", "Erweiterte Zeichnungseinstellungen", "Projekt", "Projekt 2", "Projektorte", "Eigentümer", "Löschen", "Projektregeln",
                    "Suchfenster", "Tastenkürzel", "Expertenmodus", "Sprache", "Plug-ins", "Trassen", "Datenbank", "Systemraster", "Nächste Nummer" }, links.Select(l => l.Caption));
                Assert.True(Find<UserControl>(dialog, "ucAppSettings").Visible);
                // A panel is chosen by the full name of its type, and showing it hides the panel
                // shown before.
                dialog.ShowPanel(typeof(ucDrawingsSettings).FullName);
                Assert.True(Find<UserControl>(dialog, "ucDrawingsSettings").Visible);
                Assert.False(Find<UserControl>(dialog, "ucAppSettings").Visible);

                Find<CheckEdit>(dialog, "checkEditAutoSave").Checked = true;
                Find<SpinEdit>(dialog, "spinDimLineGap").EditValue = 7.5m;
                Find<ComboBoxEdit>(dialog, "txtTempUnit").SelectedIndex = 1;
                Find<SimpleButton>(dialog, "btnOk").PerformClick();
            }
            Assert.Equal(300, ws.AutoSaveInterval);
            Assert.True(ws.AutoSaveTimer.Enabled);
            ws.WQP_Close(false);

            // The second workspace reads only what was written to disk, so every value checked
            // below must have been saved.
            Workspace second = new NewWorkspace();
            second.ConnectToGlobalDatabase();
            second.WQP_Open(file);
            using (var dialog = new frmSettings(second))
            {
                dialog.Show();
                Assert.True(Find<CheckEdit>(dialog, "checkEditAutoSave").Checked);
                Assert.Equal(7.5m, Find<SpinEdit>(dialog, "spinDimLineGap").Value);
                Assert.Equal(1, Find<ComboBoxEdit>(dialog, "txtTempUnit").SelectedIndex);
            }
            // Index 1 of the temperature box is kept in the project as LI_Inches.
            Assert.Equal(UnitsMetric.LI_Inches, second.Project.MeasuringUnits.Temperature);
            second.WQP_Close(false);
            // Shared state is reset so later tests do not start saving on a timer.
            MainForm.Instance.Options.AutoSave = false;
            ws.AutoSaveTimer.Enabled = false;
        }

        [Fact]
        public void RestoreDefaultsBringsTheDrawingPanelBackToItsDefaults()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Ostwerk"), "Kraftwerk Ost", 4343);
            var panel = new ucDrawingsSettings { ws = ws };
            panel.installForm(new System.Collections.Generic.List<ISettingsControlPanel>());
            Find<SpinEdit>(panel, "spinTerminalLeadGap").EditValue = 9m;
            Find<CheckEdit>(panel, "checkPlaceDimText").Checked = false;
            Find<ColorEdit>(panel, "colorTermLine").Color = Color.Blue;
            panel.Save();
            Assert.Equal(9d, ws.Project.Drawings.TerminalLeadGap);

            // Save follows so the restored values reach the project.
            panel.RestoreDefaults(ws);
            panel.Save();

            Assert.Equal(3d, ws.Project.Drawings.TerminalLeadGap);
            Assert.True(ws.Project.Drawings.PlaceDimText);
            // Colours are compared by ARGB, because Color.Equals also compares how the colour was
            // named.
            Assert.Equal(Color.Red.ToArgb(), ws.Project.Drawings.Color_TerminalLine.GDIColor.ToArgb());
            ws.WQP_Close(false);
        }
    
        [Fact]
        public void TheHostDialogKeepsItsValuesWhereTheDataAccessReadsThem()
        {
            string file = LoadDatabases.FileName;
            // The connections file is shared with the program. It is put back in finally, and
            // deleted if it did not exist before.
            string before = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                using (var form = new Form())
                using (new Dialogs(d =>
                {
                    Find<TextEdit>(d, "_HostName_TextEdit").Text = "localhost";
                    Find<TextEdit>(d, "SchemaNameTextEdit").Text = "aldavio";
                    Find<TextEdit>(d, "UserNameTextEdit").Text = "planer";
                    Find<TextEdit>(d, "PassWord_Edit").Text = "geheim";
                    Find<SimpleButton>(d, "Done").PerformClick();
                    return DialogResult.None;
                }))
                {
                    form.Controls.Add(new DatabaseConnectionsPanel { ws = ProjectTests.StartedWorkspace() });
                    form.Show();
                    Find<SimpleButton>(form, "btnDatabaseHost").PerformClick();
                }

                var databases = new LoadDatabases();
                databases.LoadXML();
                var entry = databases.ConnectionStrings.Single(x => x.DatabaseProvider == DatabaseProviders.MSSQL);
                // The host is kept in MdfFile and the schema name in DefaultValue.
                Assert.Equal(new[] { "localhost", "aldavio", "planer", "geheim" }, new[] { entry.MdfFile, entry.DefaultValue, entry.UserName, entry.Password });

                // Reloading makes the dialog read the file just written.
                HostConfigurations.Instance.Load();
                using (var dialog = new frmDBHostEdit(null))
                {
                    dialog.Show();
                    Assert.Equal(new[] { "localhost", "aldavio", "planer", "geheim" }, new[] { dialog.HostName, dialog.SchemaName, dialog.UserName, dialog.PassWord });

                    // logging in with the Windows user empties and locks user and password
                    dialog.UseWindowsSecurity = true;
                    Assert.Equal(new[] { "", "" }, new[] { dialog.UserName, dialog.PassWord });
                }
            }
            finally
            {
                if (before == null)
                    File.Delete(file);
                else
                    File.WriteAllText(file, before);
                // Reloading after the restore leaves later tests with the old file's values.
                HostConfigurations.Instance.Load();
            }
        }
    
        [Fact]
        public void TheOwnerPanelKeepsTheOwnerAndTheDeletesPanelKeepsOneScopeChecked()
        {
            using (var form = new Form())
            {
                var owner = new ucOwner { ws = ProjectTests.StartedWorkspace() };
                var deletes = new ucProjectDeletes();
                form.Controls.Add(owner);
                form.Controls.Add(deletes);
                form.Show();

                var city = Find<TextEdit>(owner, "txtCity");
                city.EditValue = "Kiel";
                // A Windows Forms binding writes back on validation by default, and setting
                // EditValue in code does not validate, so the value is written by hand.
                city.DataBindings["EditValue"].WriteValue();
                owner.Save();
                Assert.Contains("<City>Kiel</City>", File.ReadAllText(AldaVio.VectorDrawSet.OwnersHelper.FileName));

                // local and global scope exclude each other
                var local = Find<CheckEdit>(deletes, "chkActAsLocal");
                var global = Find<CheckEdit>(deletes, "chkActAsGlobal");
                // Checking one scope clears the other, and unchecking it checks the other, so one
                // scope stays checked.
                local.Checked = true;
                Assert.False(global.Checked);
                local.Checked = false;
                Assert.True(global.Checked);
            }
        }
    
        [Fact]
        public void RoutingProjectSettingsAreWrittenAndReadBackThroughTheirConfigurationFile()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            var written = new AldaVio.TALDAREN.TALDARENSettings(ws);
            written.ProjectLevelSettings.cmsbbTitleText = "Backbone Nord";
            written.ProjectLevelSettings.cmsbbJunctionDotRadius = 7;
            written.SaveProjectSettings();

            // A new instance reads the values from the file, not from the object that wrote them.
            var read = new AldaVio.TALDAREN.TALDARENSettings(ws).ProjectLevelSettings;
            Assert.Equal("Backbone Nord", read.cmsbbTitleText);
            Assert.Equal(7, read.cmsbbJunctionDotRadius);
        }
    
        [Fact]
        public void APanelThatTheProgramDoesNotHoldIsCompiledFromItsFileInTheWorkingFolder()
        {
            string folder = ProjectTests.NewFolder("Panels");
            Directory.CreateDirectory(folder);
            // The file is named after the panel's full type name and lies in the current
            // directory.
            File.WriteAllText(Path.Combine(folder, "AldaVio.TALDAREN.UserControls.ucOuputcs.cs"), @"
using System.Collections.Generic;
using System.Windows.Forms;
using AldaVio;
using AldaVio.SettingsForm;

namespace AldaVio.TALDAREN.UserControls
{
    public class ucOuputcs : UserControl, ISettingsControlPanel
    {
        public ucOuputcs() { Name = ""ucOuputcs""; Controls.Add(new Label { Name = ""lblOutput"", Text = ""Ausgabe"" }); }
        public void SaveSettings(Workspace ws) { }
        public void GetSettings(Workspace ws) { }
        public void RestoreDefaults(Workspace ws) { }
        public void ShowHelp(Workspace ws) { }
        public Workspace ws { get; set; }
        public UserControl UserControl { get { return this; } }
        public void installForm(List<ISettingsControlPanel> forms) { forms.Add(this); }
        public void Save() { }
    }
}");
            string before = System.Environment.CurrentDirectory;
            // The current directory is process-wide, so it is put back in finally even when the
            // dialog fails.
            System.Environment.CurrentDirectory = folder;
            try
            {
                using (var dialog = new frmSettings(ProjectTests.StartedWorkspace()))
                {
                    dialog.Show();
                    var links = Find<DevExpress.XtraNavBar.NavBarControl>(dialog, "navBarControl1").Groups[0].ItemLinks;
                    Assert.Contains("Ausgabe", links.Select(l => l.Caption));
                    Assert.Equal("Ausgabe", Find<Label>(dialog, "lblOutput").Text);
                }
            }
            finally
            {
                System.Environment.CurrentDirectory = before;
            }
        }
    }
}
