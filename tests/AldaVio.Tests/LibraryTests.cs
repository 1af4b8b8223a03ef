// The forms of the global library, each on a global database file that the test makes.
using System;
using System.Linq;
using AldaVio.Equipment_Library;
using AldaVio.GlobalDataAccess;
using Xunit;

namespace AldaVio.Tests
{
    public class LibraryTests
    {
        // A started workspace whose global collections use a new database file.
        internal static Workspace WorkspaceOnNewLibrary(string label)
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            // The connection is set after the workspace has started, so the library forms read the
            // new file, not the configured one.
            ws.DataAccess.SetGlobalCollectionConnections(GlobalDb.Create(label));
            return ws;
        }

        [Fact]
        public void TheEquipmentLibraryListsAnEquipmentWithItsInputsAndOutputs()
        {
            Workspace ws = WorkspaceOnNewLibrary("equipment");
            var makers = new ManufacturersCollection();
            var acme = makers.AddNew();
            acme.ManufacturerName = "Acme";
            makers.Save();
            var equipment = new EquipmentCollection();
            var amp = equipment.AddNew();
            amp.EquipmentName = "Amplifier";
            // The maker is saved in its own collection first, and the equipment refers to it
            // through its ManuGUID.
            amp.FKManufacturer = acme.ManuGUID;
            var left = amp.InputsCollectionByFKEquip.AddNew();
            left.Name = "IN L";
            left.DisplayOrder = 1;
            var right = amp.InputsCollectionByFKEquip.AddNew();
            right.Name = "IN R";
            right.DisplayOrder = 2;
            amp.OutputsCollectionByFkEquipment.AddNew().Name = "OUT";
            // One Save on the equipment also writes the inputs and outputs added through its child
            // collections.
            equipment.Save();

            using (var library = new EquipmentLibraryEx(ws))
            {
                library.Show();
                Assert.Equal("Acme", library.CurrentManufacturersCol.Single().ManufacturerName);
                Assert.Equal("Amplifier", library.EquipmentToEdit.EquipmentName);
                // The inputs are expected in DisplayOrder order, 1 then 2.
                Assert.Equal(new[] { "IN L", "IN R" }, library.InputsToEdit.Select(i => i.Name));
                Assert.Equal("OUT", library.OutputsToEdit.Single().Name);
            }
        }

        [Fact]
        public void TheLibraryConceptDialogSetsTheWorkspacesCompanyConcept()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            using (var concept = new AldaVio.Dialogs.frmLibConcept(ws))
            {
                concept.Show();
                var check = (DevExpress.XtraEditors.CheckEdit)concept.Controls.Find("checkEditCompanyConcept", true).Single();
                Assert.Equal("Firmenkonzept der Bibliothek verwenden", check.Text);
                // The check box sets ws.CompanyConcept at once, 1 when checked and 0 when not,
                // with the dialog still open.
                check.Checked = true;
                Assert.Equal(1, ws.CompanyConcept);
                check.Checked = false;
                Assert.Equal(0, ws.CompanyConcept);
            }
        }
        /// <summary>
        /// Find searches nested controls too. Single throws when the name is missing or appears
        /// twice.
        /// </summary>
        static T Field<T>(System.Windows.Forms.Control form, string name) where T : System.Windows.Forms.Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Bar items are not controls, so Find cannot reach them. The form's private field is read
        /// by name instead.
        /// </summary>
        static void Click(System.Windows.Forms.Form form, string item)
        {
            ((DevExpress.XtraBars.BarItem)form.GetType().GetField(item, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        [Fact]
        public void ANewManufacturerIsSavedWithItsAddressAndLogo()
        {
            Workspace ws = WorkspaceOnNewLibrary("maker");
            // A fresh random folder holds only this file, so the open-file dialog lists nothing
            // else.
            string file = System.IO.Path.Combine(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName())).FullName, "bolt-logo.png");
            // 7 by 5 pixels, the size checked once the logo is read back.
            new System.Drawing.Bitmap(7, 5).Save(file, System.Drawing.Imaging.ImageFormat.Png);
            using (var dialog = new AldaVio.Dialogs.frmNewManufacturer(ws))
            {
                dialog.Show();
                // Spaces at both ends are kept here, so the saved "Bolt Audio" shows that the name
                // is trimmed.
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtName").Text = " Bolt Audio ";
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtAddress").Text = "Hafenstrasse 4";
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtPhone1").Text = "040 123";
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtWebsite").Text = "bolt.example";
                // the logo through the picture's menu: Load, and the file's name given in the open-file dialog
                using (new Dialogs(d =>
                {
                    // The function is declared null first so that the lambda on the next line can
                    // call itself for child controls.
                    Func<System.Windows.Forms.Control, System.Collections.Generic.IEnumerable<System.Windows.Forms.Control>> all = null;
                    all = c => c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                    // Mono's file dialog lists its folder, and draws the pictures in it, on threads of its own that end the whole run
                    // when they answer a dialog already gone: the answer waits for the list and gives the pictures half a second
                    var view = all(d).OfType<System.Windows.Forms.ListView>().First();
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    var folder = view.GetType().GetField("vfs", flags).GetValue(view);
                    while ((folder.GetType().GetField("worker", flags).GetValue(folder) as System.Threading.Thread)?.IsAlive == true)
                        System.Threading.Thread.Sleep(20);
                    for (var end = DateTime.Now.AddSeconds(0.5); DateTime.Now < end; System.Threading.Thread.Sleep(20))
                        System.Windows.Forms.Application.DoEvents();
                    // The editable combo box is the file name box.
                    all(d).OfType<System.Windows.Forms.ComboBox>().First(c => c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown).Text = file;
                    ((System.Windows.Forms.Button)d.AcceptButton).PerformClick();
                    // None, because the click on the accept button has already answered the
                    // dialog.
                    return System.Windows.Forms.DialogResult.None;
                }))
                    Field<DevExpress.XtraEditors.PictureEdit>(dialog, "picImage").ContextMenuStrip.Items[0].PerformClick();
                using (var dialogs = new Dialogs(d => System.Windows.Forms.DialogResult.OK))
                {
                    Click(dialog, "btnSave");
                    // Any message box during the save would be answered OK and recorded, so an
                    // empty list means none appeared.
                    Assert.Empty(dialogs.Shown);
                }
                Assert.False(dialog.Visible);
            }

            var maker = new ManufacturersCollection();
            maker.LoadAll();
            var bolt = maker.Single();
            Assert.Equal(new[] { "Bolt Audio", "Hafenstrasse 4", "040 123", "bolt.example", "image/png", Environment.UserName },
                new[] { bolt.ManufacturerName, bolt.Address, bolt.Phone1, bolt.ManfacturerWebSite, bolt.MimeType, bolt.CreatedBy });
            Assert.False(bolt.IsDeprecated);
            // The logo is stored as bytes. Decoding them must give back the 7 by 5 image.
            using (var logo = System.Drawing.Image.FromStream(new System.IO.MemoryStream(bolt.ManufacturerImage)))
                Assert.Equal(new System.Drawing.Size(7, 5), logo.Size);
        }

        [Fact]
        public void ANewManufacturerWithoutANameOrWithLettersTheNameRefusesIsNotSaved()
        {
            Workspace ws = WorkspaceOnNewLibrary("maker-checks");
            using (var dialog = new AldaVio.Dialogs.frmNewManufacturer(ws))
            using (var dialogs = new Dialogs(d => System.Windows.Forms.DialogResult.OK))
            {
                dialog.Show();
                var name = Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtName");
                name.Focus();
                Click(dialog, "btnSave");
                Assert.True(dialog.Visible);

                name.Text = "Müller & Söhne";
                Click(dialog, "btnSave");
                Assert.True(dialog.Visible);
                // Shown holds every message so far, so Single also proves that the empty name
                // raised none.
                Assert.StartsWith("Input string was in the wrong format.", dialogs.Shown.Single());
            }
            var maker = new ManufacturersCollection();
            maker.LoadAll();
            // Neither refused attempt left a row behind.
            Assert.Empty(maker);
        }
        [Fact]
        public void TheIncomingSignalTypesDialogNamesItsRowsForSignalTypesOrConnectorsAndClosesWithOK()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            var dialog = new AldaVio.Dialogs.frmIncomingSignalTypes(ws);
            var grid = Field<DevExpress.XtraVerticalGrid.VGridControl>(dialog, "vGridControl");
            dialog.InitData(new System.Collections.Generic.List<string> { "Audio" });
            Assert.Equal(new[] { "Incoming Signal Type", "Incoming Signal Type", "Selected Signal Types" },
                new[] { dialog.Text, grid.Rows[1].Properties.Caption, grid.Rows[2].Properties.Caption });
            // Calling InitData again on the same dialog switches it from signal types to connector
            // types.
            dialog.InitData(null, true);
            Assert.Equal(new[] { "Connector Type", "Connector Type", "Selected Connector Types" },
                new[] { dialog.Text, grid.Rows[0].Properties.Caption, grid.Rows[2].Properties.Caption });
            dialog.Show();
            Field<DevExpress.XtraEditors.SimpleButton>(dialog, "btnOK").PerformClick();
            Assert.Equal(System.Windows.Forms.DialogResult.OK, dialog.DialogResult);
            dialog.Dispose();
            Assert.Equal("Steckertyp", ws.LangDAL.GetWord("wcmConnectorType2158", "Steckertyp"));
        }
        [Fact]
        public void TheSignalTypesWindowOpenedFromTheRibbonComesToRestInTheMainWindow()
        {
            System.Windows.Forms.Form list = null;
            // -1 means the count has not been taken yet. MaxValue keeps both time checks false
            // until the window is open.
            int resizes = 0, afterASecond = -1;
            DateTime opened = DateTime.MaxValue;
            // the window is opened and watched while the main window runs its message loop; closing it ends any resizing
            RunningProgram.Run(new string[0], main =>
            {
                // The first call of the loop opens the window through the ribbon.
                if (list == null)
                {
                    main.TheRibbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "Signaltypen").PerformClick();
                    list = main.MdiChildren.OfType<AldaVio.Forms.frmSignalTypes>().Single();
                    list.SizeChanged += (s, e) => resizes++;
                    opened = DateTime.Now;
                }
                // The count is taken once, at the first call after one second.
                if (afterASecond < 0 && DateTime.Now > opened.AddSeconds(1))
                    afterASecond = resizes;
                // True after two seconds ends the run, and the close handler then closes the
                // window.
                return DateTime.Now > opened.AddSeconds(2);
            }, window => list.Close());
            // No resize between the first and the second second means the window has come to rest.
            Assert.Equal(afterASecond, resizes);
        }
        [Fact]
        public void AListWindowSavesItsChangedCollectionWhenItClosesSilently()
        {
            WorkspaceOnNewLibrary("treelist");
            var signals = new SignalTypesCollection();
            signals.AddNew().SignalType = "Audio";
            // SilentSave lets Close save without a question, so no answers are set up.
            using (var window = new AldaVio.Forms.TreelistFormBase { Collection = signals, SilentSave = true })
            {
                window.Show();
                window.Close();
            }
            var saved = new SignalTypesCollection();
            saved.LoadAll();
            Assert.Equal("Audio", saved.Single().SignalType);
        }
        [Fact]
        public void ThePublishWizardTakesTheOpenProjectsFileAndName()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            string file = ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Hafen"), "Hafenkran", 2024);
            using (var wizard = new AldaVio.Dialogs.frmPublishToPortal(ws))
            {
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                // The file and id both follow the folder name Hafen, not the project name
                // Hafenkran.
                Assert.Equal("Hafen.wqp", typeof(AldaVio.Dialogs.frmPublishToPortal).GetField("_projectFile", flags).GetValue(wizard));
                Assert.Equal("Hafen", typeof(AldaVio.Dialogs.frmPublishToPortal).GetField("_projectId", flags).GetValue(wizard));
            }
            ws.WQP_Close(false);
        }
    }
}
