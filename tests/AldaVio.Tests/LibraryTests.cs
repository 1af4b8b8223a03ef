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
            amp.FKManufacturer = acme.ManuGUID;
            var left = amp.InputsCollectionByFKEquip.AddNew();
            left.Name = "IN L";
            left.DisplayOrder = 1;
            var right = amp.InputsCollectionByFKEquip.AddNew();
            right.Name = "IN R";
            right.DisplayOrder = 2;
            amp.OutputsCollectionByFkEquipment.AddNew().Name = "OUT";
            equipment.Save();

            using (var library = new EquipmentLibraryEx(ws))
            {
                library.Show();
                Assert.Equal("Acme", library.CurrentManufacturersCol.Single().ManufacturerName);
                Assert.Equal("Amplifier", library.EquipmentToEdit.EquipmentName);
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
                check.Checked = true;
                Assert.Equal(1, ws.CompanyConcept);
                check.Checked = false;
                Assert.Equal(0, ws.CompanyConcept);
            }
        }
    }
}
