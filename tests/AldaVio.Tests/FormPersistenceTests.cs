using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AldaVio.FormPersistence;
using AldaVio.FormPersistence.Configuration;
using DevExpress.XtraEditors;
using Xunit;

namespace AldaVio.Tests
{
    public class FormPersistenceTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own settings file, and Dispose deletes it.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "aldavio-tests-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() { File.Delete(file); }

        private class SpareForm : XtraForm
        {
            public readonly TextEdit txtName = new TextEdit { Name = "txtName" };
            public readonly CheckEdit chkShield = new CheckEdit { Name = "chkShield", Top = 30 };
            public readonly List<string> steps = new List<string>();

            public SpareForm(string file)
            {
                Name = "frmSpare";
                Controls.Add(txtName);
                Controls.Add(chkShield);
                ControlExtender extender = new ControlExtender { UserSettingsPath = file };
                extender.TrackingOperation += (s, e) => steps.Add(e.Operation + " " + e.FormPersistenceEvents);
                // Registered in the constructor but restored only on Show, so the text is still
                // empty before the form is shown.
                extender.LoadFromRegistryOnStartup(this);
            }
        }

        [Fact]
        public void DialogGetsBackOnItsNextOpenWhatItHadWhenClosed()
        {
            using (SpareForm first = new SpareForm(file))
            {
                first.Show();
                first.Bounds = new Rectangle(40, 50, 420, 260);
                first.txtName.Text = "Spare 12";
                first.chkShield.Checked = true;
                // Closing the form writes its bounds and control values to the file.
                first.Close();
            }

            using (SpareForm next = new SpareForm(file))
            {
                Assert.Equal("", next.txtName.Text);
                next.Show();
                Assert.Equal("Spare 12", next.txtName.Text);
                Assert.True(next.chkShield.Checked);
                Assert.Equal(new Rectangle(40, 50, 420, 260), next.Bounds);
                // Loading raises only the pre- and post-restore steps, in that order.
                Assert.Equal(new[] { "Loading PreRestore", "Loading PostRestore" }, next.steps);
                next.Close();
            }
            // Each setting is stored under its control's Name.
            Assert.Contains("<Setting Name=\"txtName\">Spare 12</Setting>", File.ReadAllText(file));
        }
    }
}
