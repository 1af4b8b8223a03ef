// Projects as the main window's File menu makes and opens them: the new-project wizard, WQP_Open and WQP_Close.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.Dialogs;
using AldaVio.ProjectFile.DAL;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// The tests below open, save and close projects through the workspace, as the File menu does.
    /// </summary>
    public class ProjectTests
    {
        // The workspace of a started program, its global database connected.
        internal static Workspace StartedWorkspace()
        {
            Workspace ws = Workspace.GetWorkSpace(new string[0]);
            // WorkSpaceCreated is private, so it is called by reflection to set up the workspace
            // as the program's start does.
            typeof(Program).GetMethod("WorkSpaceCreated", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { ws });
            ws.ConnectToGlobalDatabase();
            return ws;
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Hands what a background worker reports to the window's thread through its message queue, as the program's
        // message loop does (Mono's own context posts to the thread that made the first one)
        sealed class WindowContext : System.Threading.SynchronizationContext
        {
            readonly Control _window;
            public WindowContext(Control window) { _window = window; }
            /// <summary>
            /// Post queues the callback on the window's thread without waiting, while Send blocks
            /// until the callback has run.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback d, object state) { _window.BeginInvoke(d, state); }
            public override void Send(System.Threading.SendOrPostCallback d, object state) { _window.Invoke(d, state); }
            /// <summary>
            /// Copies are this same instance, so every copy also posts to the window.
            /// </summary>
            public override System.Threading.SynchronizationContext CreateCopy() { return this; }
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Opens the wizard as the File menu does, fills its fields and presses Finish on its last page, as a user does.
        internal static string CreateWithWizard(Workspace ws, string folder, string title, int code)
        {
            using (var wizard = new frmNewDrawingWizard(ws))
            using (new Dialogs(d =>
            {
                Find<Control>(d, "txtProjectPath").Text = folder;
                Find<Control>(d, "txtProjectTitle").Text = title;
                Find<DevExpress.XtraEditors.SpinEdit>(d, "spnProjectCode").EditValue = code;
                var control = Find<DevExpress.XtraWizard.WizardControl>(d, "wizardControl1");
                // Jumping to the last page is what makes Finish the button to press.
                control.SelectedPage = control.Pages.Last();
                control.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == control.FinishText).PerformClick();
                return DialogResult.None;
            }))
            {
                Assert.Equal(DialogResult.OK, wizard.ShowDialog());
            }
            return ws.ProjectFileName;
        }

        internal static string NewFolder(string name)
        {
            // A fresh GUID parent keeps reused names apart. Only the path is built, and the named
            // folder is not created here.
            return Path.Combine(Path.GetTempPath(), "aldavio-projects-" + Guid.NewGuid().ToString("N"), name);
        }

        [Fact]
        public void AProjectMadeByTheWizardOpensAgainWithItsSystemsAndCables()
        {
            Workspace ws = StartedWorkspace();
            string folder = NewFolder("Nordwerk");
            string file = CreateWithWizard(ws, folder, "Kraftwerk Nord", 4711);
            // The project file takes its name from the folder ("Nordwerk"), not from the title
            // ("Kraftwerk Nord").
            Assert.Equal(Path.Combine(folder, "Nordwerk.wqp"), file);
            AddSystemsAndCable(ws);
            ws.WQP_Close(false);
            // Closing the project clears the file name.
            Assert.Null(ws.ProjectFileName);

            ws.WQP_Open(file);
            Assert.Equal(new[] { "RACK-01", "RACK-02" }, ws.DataAccess.SystemsCollection.Select(s => s.SysName).OrderBy(n => n));
            var read = ws.DataAccess.CablesCollection.Single();
            Assert.Equal(new[] { "C-0001", "RACK-01", "RACK-02" }, new[] { read.Number, read.FromSys, read.ToSys });
            var info = ws.DataAccess.ProjectInfoCollection.Single();
            Assert.Equal(new[] { "Kraftwerk Nord", "4711" }, new[] { info.ProjectTitle, info.ProjectCode });
            // Opening a project puts its file first in the recent files.
            Assert.Equal(file, ws.Settings.RecentFiles.First().FilePath);
            ws.WQP_Close(false);
        }

        // Adds two systems and a cable between them to the open project and saves them.
        static void AddSystemsAndCable(Workspace ws)
        {
            var systems = ws.DataAccess.SystemsCollection;
            systems.AddNew().SysName = "RACK-01";
            systems.AddNew().SysName = "RACK-02";
            systems.Save();
            var cables = ws.DataAccess.CablesCollection;
            var cable = cables.AddNew();
            cable.Number = "C-0001";
            cable.FromSys = "RACK-01";
            cable.ToSys = "RACK-02";
            cables.Save();
        }

        // The open project's systems, cable and title.
        static string[] Rows(Workspace ws)
        {
            var cable = ws.DataAccess.CablesCollection.Single();
            return ws.DataAccess.SystemsCollection.Select(s => s.SysName).OrderBy(n => n)
                .Concat(new[] { cable.Number, cable.FromSys, cable.ToSys, ws.DataAccess.ProjectInfoCollection.Single().ProjectTitle }).ToArray();
        }

        static void Press(DevExpress.XtraWizard.WizardControl control, string text)
        {
            control.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        // the schema procedure: 0 the project's own, 1 the block geometries and schemas of the connections folder's file
        [Theory, InlineData(0), InlineData(1)]
        public void SaveAsCopiesTheOpenProjectUnderANewNameAndOpensTheCopy(int schemaProcedure)
        {
            Workspace ws = StartedWorkspace();
            string folder = NewFolder("Westwerk");
            string original = CreateWithWizard(ws, folder, "Kraftwerk West", 2468);
            AddSystemsAndCable(ws);
            // These files show that the drawings folder is copied and give procedure 1 a
            // connections file to take its schema from.
            File.WriteAllText(Path.Combine(folder, "drawings", "Plan.vdml"), "Plan");
            Directory.CreateDirectory(Path.Combine(folder, "connections"));
            File.WriteAllText(Path.Combine(folder, "connections", "BlockGeometriesAndSchema.mdb"), "Schema");
            // The copy goes into the parent of the project folder, next to the original:
            // saveFolder/Westwerk 2.
            string saveFolder = Path.GetDirectoryName(folder);
            string[] originalFiles = Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f + File.GetLastWriteTimeUtc(f).Ticks).ToArray();

            // the worker reports to the window's thread, as under the program's message loop
            var context = System.Threading.SynchronizationContext.Current;
            using (var wizard = new frmSaveProjectAsWizard(ws))
            {
                wizard.Show();
                // Without this, creating controls would let WinForms install its own context in
                // place of WindowContext.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowContext(wizard));
                var control = Find<DevExpress.XtraWizard.WizardControl>(wizard, "wizardControl");
                Press(control, control.NextText);
                Find<Control>(wizard, "txtProjectName").Text = "Westwerk 2";
                // The save folder is taken from this control's text.
                Find<Control>(wizard, "btnBrowseSaveFolder").Text = saveFolder;
                Find<DevExpress.XtraEditors.ComboBoxEdit>(wizard, "cboSchemaProcedures").SelectedIndex = schemaProcedure;
                Press(control, control.NextText);
                var logged = Find<ListBox>(wizard, "lstLoggedEvents").Items;
                // The test waits up to 600 × 50 ms (30 s) while pumping messages, so the reports
                // the worker posts are handled.
                for (int i = 0; i < 600 && !logged.Contains("Project Back-Save Operation Completed."); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("completionWizardPage", control.SelectedPage.Name);
                Assert.StartsWith("Der Assistent hat seine Arbeit abgeschlossen.", Find<Control>(wizard, "labelCompletionDetails").Text);
                var log = Find<ListBox>(wizard, "lstLoggedEvents").Items.Cast<string>().ToArray();
                Assert.Contains("Beginning Project Back-Save Operation...", log);
                Assert.Contains("Project Back-Save Operation Completed.", log);
                Press(control, control.FinishText);
            }
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            WindowsFormsSynchronizationContext.AutoInstall = true;

            string copy = Path.Combine(saveFolder, "Westwerk 2", "Westwerk 2.wqp");
            Assert.Equal(copy, ws.ProjectFileName);
            Assert.Equal(new[] { "RACK-01", "RACK-02", "C-0001", "RACK-01", "RACK-02", "Westwerk 2" }, Rows(ws));
            Assert.Equal("Westwerk 2", ws.CurrentProjectLocation.ProjectName);
            Assert.Equal("Plan", File.ReadAllText(Path.Combine(saveFolder, "Westwerk 2", "drawings", "Plan.vdml")));

            Assert.Equal(originalFiles, Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f + File.GetLastWriteTimeUtc(f).Ticks).ToArray());

            ws.WQP_Open(original);
            Assert.Equal(new[] { "RACK-01", "RACK-02", "C-0001", "RACK-01", "RACK-02", "Kraftwerk West" }, Rows(ws));
            ws.WQP_Close(false);
        }

        [Fact]
        public void TheWizardsChecksAnswerAsTheirCodeSays()
        {
            Workspace ws = StartedWorkspace();
            string folder = NewFolder("Suedwerk");
            CreateWithWizard(ws, folder, "Kraftwerk Süd", 1234);
            ws.WQP_Close(false);

            // The private check is called directly with a null sender. It reports through
            // CancelEventArgs.Cancel.
            var validate = typeof(frmNewDrawingWizard).GetMethod("ValidateProjectName", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var wizard = new frmNewDrawingWizard(ws))
            using (var dialogs = new Dialogs(d => DialogResult.OK))
            {
                wizard.Show();
                Find<Control>(wizard, "txtProjectTitle").Text = "Kraftwerk Süd";

                // the same project name on another path, then the same name and path
                Find<Control>(wizard, "txtProjectPath").Text = NewFolder("Suedwerk");
                var elsewhere = new System.ComponentModel.CancelEventArgs();
                validate.Invoke(wizard, new object[] { null, elsewhere });
                Find<Control>(wizard, "txtProjectPath").Text = folder;
                var here = new System.ComponentModel.CancelEventArgs();
                validate.Invoke(wizard, new object[] { null, here });

                Assert.True(elsewhere.Cancel);
                Assert.True(here.Cancel);
                // Dialogs.Shown holds the messages in the order they were shown.
                Assert.StartsWith("Project with the same name exists on another path.", dialogs.Shown[0]);
                Assert.StartsWith("A Project with the same name and path already exists.", dialogs.Shown[1]);
            }

            // a code of 3 characters asks again: the code of 4 typed into the prompt is kept, cancelling the prompt leaves none
            foreach (string typed in new[] { "4321", null })
                using (var wizard = new frmNewDrawingWizard(ws))
                using (var dialogs = new Dialogs(d =>
                {
                    if (typed == null) return DialogResult.Cancel;
                    Find<Control>(d, "txtValue").Text = typed;
                    return DialogResult.OK;
                }))
                {
                    wizard.Show();
                    var code = Find<DevExpress.XtraEditors.SpinEdit>(wizard, "spnProjectCode");
                    // 123 has three characters, which is neither four digits nor four characters,
                    // so leaving the field prompts for a new code.
                    code.EditValue = 123;
                    typeof(frmNewDrawingWizard).GetMethod("spnProjectCode_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { code, EventArgs.Empty });
                    Assert.Contains("Project Code must be either a number of 4 digits or 4 characters long", dialogs.Shown.Single());
                    // The spin edit holds a decimal, and a cancelled prompt leaves 0.
                    Assert.Equal(typed == null ? 0m : 4321m, code.EditValue);
                }

            // the wizard is left after the duplicate-name message whatever its fields hold
            using (var wizard = new frmNewDrawingWizard(ws))
            using (new Dialogs(d => DialogResult.OK))
            {
                wizard.Show();
                Find<Control>(wizard, "txtProjectPath").Text = folder;
                Find<Control>(wizard, "txtProjectTitle").Text = "Kraftwerk Süd";
                // The closing is not cancelled, even though the fields repeat an existing
                // project's name and path.
                var closing = new FormClosingEventArgs(CloseReason.UserClosing, true);
                typeof(frmNewDrawingWizard).GetMethod("frmNewDrawingWizard_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { wizard, closing });
                Assert.False(closing.Cancel);
            }
        }
        [Fact]
        public void APackageWrittenByExportOpensThroughTheUnpackWizardWithTheSameRows()
        {
            Workspace ws = StartedWorkspace();
            string folder = NewFolder("Westwerk");
            CreateWithWizard(ws, folder, "Umspannwerk West", 2222);
            var systems = ws.DataAccess.SystemsCollection;
            systems.AddNew().SysName = "TRAFO-1";
            systems.Save();
            var cables = ws.DataAccess.CablesCollection;
            cables.AddNew().Number = "W-17";
            cables.Save();
            // The package is written next to the project folder, not inside it.
            string package = Path.Combine(Path.GetDirectoryName(folder), "Westwerk.wpkz");
            ws.ZipProject(package);
            ws.WQP_Close(false);

            string local = NewFolder("Eingang");
            using (var unPack = new frmUnPack(ws) { IsCheckIn = false })
            using (new Dialogs(d =>
            {
                Field<Control>(d, "buttonEditPackPath").Text = package;
                Field<Control>(d, "buttonEditLocalPath").Text = local;
                // Next is pressed twice to get past the pages that take the two paths.
                var next = Field<DevExpress.XtraWizard.WizardControl>(d, "wizardControl").Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Next >");
                next.PerformClick();
                next.PerformClick();
                return DialogResult.None;
            }))
            {
                // the wizard ends and gives its owner, the main window, back
                using (var main = new Form())
                {
                    // ShowDialog with an owner disables that owner, so Enabled shows whether the
                    // wizard gave the owner back when it ended.
                    main.Show();
                    unPack.ShowDialog(main);
                    Assert.True(main.Enabled);
                }
            }

            // The package unpacks into a folder named after the package:
            // local/Westwerk/Westwerk.wqp.
            Assert.Equal(Path.Combine(local, "Westwerk", "Westwerk.wqp"), ws.ProjectFileName);
            Assert.Equal("TRAFO-1", ws.DataAccess.SystemsCollection.Single().SysName);
            Assert.Equal("W-17", ws.DataAccess.CablesCollection.Single().Number);
            Assert.Equal("Umspannwerk West", ws.CurrentProjectLocation.ProjectName);
            ws.WQP_Close(false);
        }
    }
}
