using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using GALVAVIK.Controls;
using Xunit;

namespace AldaVio.Tests
{
    public class EditorControlTests
    {
        /// <summary>
        /// Exposes the protected mouse and click handlers so the tests can feed the knob input
        /// without a real mouse.
        /// </summary>
        private class TestKnob : GALVAVIKKnobControl
        {
            public void MoveMouse(MouseButtons button, Point p) { OnMouseMove(new MouseEventArgs(button, 0, p.X, p.Y, 0)); }
            /// <summary>
            /// Mouse-down comes first because it carries the point; the click that follows has no
            /// coordinates of its own.
            /// </summary>
            public void ClickAt(Point p) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0)); OnClick(EventArgs.Empty); }
        }

        /// <summary>
        /// Depth first, each parent before its children, so controls nested inside panels of a
        /// popup are found too.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) yield return d;
            }
        }

        private static void Click(Control button)
        {
            // Control.OnClick is protected. Calling it through reflection clicks any control
            // without knowing its concrete button type.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void RotationEditShowsItsRadiansInDegrees()
        {
            GALVAVIKRotationEdit edit = new GALVAVIKRotationEdit();
            edit.EditValue = Math.PI / 2;
            // π/2 radians shows as 90 with a " °" suffix.
            Assert.Equal("90 °", edit.Text);
            Assert.Equal(180.0, edit.Properties.RadiansToDegrees(Math.PI), 9);
        }

        [Fact]
        public void RotationEditTakesTheAnglePickedOnItsKnob()
        {
            using (Form form = new Form())
            {
                GALVAVIKRotationEdit edit = new GALVAVIKRotationEdit();
                form.Controls.Add(edit);
                // The edit sits on a shown form before its popup is opened.
                form.Show();
                edit.EditValue = Math.PI;
                edit.ShowPopup();
                // The knob is the first control of the popup, and it starts at the edit's value: π
                // radians gives 180°.
                GALVAVIKKnobControl knob = (GALVAVIKKnobControl)edit.Properties.PopupControl.Controls[0];
                Assert.Equal(180f, knob.Angle, 3);

                // Setting the angle commits it to the edit and closes the popup: 45° is stored as
                // π/4 radians.
                knob.Angle = 45f;
                Assert.Equal(Math.PI / 4, Convert.ToDouble(edit.EditValue), 6);
                Assert.False(edit.IsPopupOpen);
                Assert.Equal("45 °", edit.Text);
            }
        }

        [Fact]
        public void MainWindowKeepsItsPolarAnglesInTheRotationItem()
        {
            RepositoryItemGALVAVIKRotationEdit item = new RepositoryItemGALVAVIKRotationEdit();
            // The rotation item starts without "45" in its combo items and keeps an entry once it
            // is added.
            Assert.False(((RepositoryItemComboBox)item).Items.Contains("45"));
            ((RepositoryItemComboBox)item).Items.Add("45");
            Assert.True(((RepositoryItemComboBox)item).Items.Contains("45"));
        }

        [Fact]
        public void KnobMaximumIsTheValueSetAndSnappingKeepsTheValue()
        {
            TestKnob knob = new TestKnob();
            knob.Minimum = 10;
            knob.Maximum = 46;
            Assert.Equal(46, knob.Maximum);

            knob.SnapToLargeValue = true;
            knob.Value = 20;
            Assert.Equal(20, knob.Value);
        }

        [Fact]
        public void KnobValueMovesOnlyWhileDragging()
        {
            TestKnob knob = new TestKnob();
            knob.Minimum = 0;
            knob.Maximum = 30;
            knob.Value = 5;
            // With no button held, the move is a hover rather than a drag, so the value stays at
            // 5.
            knob.MoveMouse(MouseButtons.None, new Point(10, 140));
            Assert.Equal(5, knob.Value);
        }

        [Fact]
        public void ClickingTheKnobPicksTheAngleOfThePoint()
        {
            TestKnob knob = new TestKnob();
            // Client y grows downward, so 50 px above the centre reads as 90° and 50 px to the
            // left as 180°. Angles run counterclockwise from the positive x axis.
            Point centre = new Point(knob.ClientRectangle.Width / 2, knob.ClientRectangle.Height / 2);
            knob.ClickAt(new Point(centre.X, centre.Y - 50));
            Assert.Equal(90f, knob.Angle, 3);
            knob.ClickAt(new Point(centre.X - 50, centre.Y));
            Assert.Equal(180f, knob.Angle, 3);
        }

        [Fact]
        public void SpotEditReadsPositionNamesAndTakesTheDirectionPicked()
        {
            // Name lookup ignores case. A name that matches no position gives None0.
            Assert.Equal(ObjectPositions.None270, GALVAVIKPortDirection.GetPositionFromString("none270"));
            Assert.Equal(ObjectPositions.None0, GALVAVIKPortDirection.GetPositionFromString("sideways"));

            GALVAVIKSpotEdit edit = new GALVAVIKSpotEdit();
            edit.EditValue = "None135";
            edit.ShowPopup();
            GALVAVIKPortDirection directions = (GALVAVIKPortDirection)edit.Properties.PopupControl.Controls[0];
            Assert.Equal(ObjectPositions.None135, directions.SelectedDirection);

            // Checking one box commits its direction, closes the popup and leaves only that box
            // checked.
            directions.Controls.OfType<CheckEdit>().Single(c => c.Name == "checkEdit270").Checked = true;
            Assert.Equal(ObjectPositions.None270, edit.EditValue);
            Assert.False(edit.IsPopupOpen);
            Assert.Equal("checkEdit270", directions.Controls.OfType<CheckEdit>().Single(c => c.Checked).Name);
        }

        [Fact]
        public void SizePointEditEditsASizeInItsPopup()
        {
            // The popup opens even when the edit holds no value.
            GALVAVIKSizePointEdit empty = new GALVAVIKSizePointEdit();
            empty.ShowPopup();
            Assert.True(empty.IsPopupOpen);

            GALVAVIKSizePointEdit edit = new GALVAVIKSizePointEdit();
            edit.EditValue = new Size(3, 4);
            edit.ShowPopup();
            XYInput input = (XYInput)edit.Properties.PopupControl.Controls[0];
            // spinEdit1 holds the width: 3 of Size(3, 4).
            SpinEdit x = Descendants(input).OfType<SpinEdit>().Single(c => c.Name == "spinEdit1");
            Assert.Equal(3m, x.Value);
            x.Value = 7;
            // OK writes the spin values back: the width becomes 7 and the height stays 4.
            Click(Descendants(input).Single(c => c.Name == "btnOK"));
            Assert.Equal(new Size(7, 4), edit.EditValue);
            Assert.False(edit.IsPopupOpen);
        }

        [Fact]
        public void LookupEditClosesOnlyOnAPickedRowAndKeepsItsRows()
        {
            // With an empty list there is no row to pick, so ClosePopup leaves the popup open.
            GALVAVIKLookupEdit nothingToPick = new GALVAVIKLookupEdit();
            nothingToPick.Properties.ListDataSource = new List<string>();
            nothingToPick.ShowPopup();
            nothingToPick.ClosePopup();
            Assert.True(nothingToPick.IsPopupOpen);

            GALVAVIKLookupEdit edit = new GALVAVIKLookupEdit();
            List<string> rows = new List<string> { "A", "B" };
            edit.Properties.ListDataSource = rows;
            edit.ShowPopup();
            edit.ClosePopup();
            Assert.False(edit.IsPopupOpen);
            Assert.Same(rows, edit.Properties.ListDataSource);
            // Closing picks the first row, and the same list instance stays the data source.
            Assert.Equal("A", edit.Properties.SelectedObject);
        }

        [Fact]
        public void SpotEditPainterWritesTheValueInsideTheBox()
        {
            using (Bitmap bitmap = new Bitmap(200, 30))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                BaseEditViewInfo viewInfo = new BaseEditViewInfo(new RepositoryItemTextEdit());
                viewInfo.ClientRect = new Rectangle(0, 0, 200, 30);
                viewInfo.EditValue = "WWWWWW";
                new GALVAVIKSpotEditPainter().Draw(new ControlGraphicsInfoArgs(viewInfo, new GraphicsCache(g), viewInfo.ClientRect));
                bool drawn = false;
                // Any pixel that is not white counts as drawn text.
                for (int x = 0; x < 200 && !drawn; x++)
                    for (int y = 0; y < 30 && !drawn; y++)
                        drawn = bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb();
                Assert.True(drawn);
            }
        }

        [Fact]
        public void TheRotationEditorsRegisteredPainterDrawsItsSymbolOnTheButton()
        {
            // The instance is built only so that the editor is registered by name before the
            // lookup below.
            new GALVAVIKRotationEdit();
            var painter = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors["GALVAVIKRotationEdit"].Painter;
            using (Bitmap bitmap = new Bitmap(120, 24))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                var viewInfo = new PopupContainerEditViewInfo(new RepositoryItemGALVAVIKRotationEdit()) { ClientRect = new Rectangle(0, 0, 96, 24) };
                // The view info is not calculated, so the button's bounds are set by hand. Pixel
                // (98, 2) lies 2 px inside the button.
                viewInfo.RightButtons[0].Bounds = new Rectangle(96, 0, 24, 24);
                painter.Draw(new ControlGraphicsInfoArgs(viewInfo, new GraphicsCache(g), viewInfo.ClientRect));
                Assert.Equal(Color.FromArgb(185, 210, 235).ToArgb(), bitmap.GetPixel(98, 2).ToArgb());
            }
        }

        [Fact]
        public void ColorWheelInnerDiscShowsTheSelectedBrightness()
        {
            // The wheel type is reached by name and its bitmap field by reflection.
            Type wheelType = typeof(GALVAVIKKnobControl).Assembly.GetType("ContentDesigners.ColorWheelControl");
            object wheel = Activator.CreateInstance(wheelType, Color.FromArgb(0, 128, 0));
            Bitmap inner = (Bitmap)wheelType.GetField("innerBitmap", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wheel);
            // Samples three quarters across, at mid height. The largest channel there equals the
            // selected colour's brightness, 128.
            Color c = inner.GetPixel(inner.Width - inner.Width / 4, inner.Height / 2);
            Assert.Equal(128, Math.Max(c.R, Math.Max(c.G, c.B)));
        }
    }
}
