using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.Dialogs;
using AldaVio.VDFReplacementDialogs;
using ExtraMethods;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using XDataFunctions = VisioConverter.XDataFunctions;

namespace AldaVio.DrawingForm
{
    /// <summary>
    /// The drawing tools of the drawing window: inserting blocks and attribute definitions, purging, the point style, the
    /// bounding box, the settings of populating cables, swapping a block's terminals, the polar array of a block and
    /// carrying a cable's new number into the project's other drawings.
    /// </summary>
    public partial class frmDraw
    {
        /// <summary>
        /// One settings object for the window's lifetime. The dialog edits it in place each time it
        /// is opened.
        /// </summary>
        private PopulateCablesSettings _PopulateCablesSettings = new PopulateCablesSettings();
        /// <summary>
        /// Not null while the polar array waits for its centre click. Document_OnMouseDown sends
        /// that click to PolarArray.
        /// </summary>
        private vdFigure _PolarArrayFigure;

        // Einfügen: a block of the drawing, placed as the insert-block dialog says
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBlockDialog dialog = InsertBlockDialog.Show(_Document, this, false, null);
            // A cancelled dialog or a block name the drawing doesn't define inserts nothing.
            if (dialog != null && _Document.Blocks.FindName(dialog.blockname) != null)
            {
                gPoint scale = (gPoint)dialog.scales;
                vdInsert insert = _Document.ActiveLayOut.Entities.AppendInsert(dialog.blockname, (gPoint)dialog.insertionPoint, scale.x, scale.y, scale.z, (double)dialog.rotationAngle);
                insert.SetDocumentDirty();
            }
        }

        // Einfügen: an attribute definition made in the attribute dialog
        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdAttribDef definition = frmAddAttribute.Show(_Document);
            if (definition != null)
            {
                _Document.ActiveLayOut.Entities.AddItem(definition);
                definition.SetDocumentDirty();
            }
        }

        // Extras: the purge dialog on the drawing
        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmPurge dialog = new frmPurge())
            {
                dialog.InitializeDialog(_Document, application);
                dialog.ShowDialog(this);
            }
        }

        // Extras: the point style of the drawing
        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmPointStyleDialog dialog = new frmPointStyleDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        // Extras: the bounding-box support dialog
        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmMSBound dialog = new frmMSBound(application))
            {
                dialog.ShowDialog(this);
            }
        }

        // Extras: the settings of populating the drawing with cables, kept while the window is open
        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmPopulateCablesUI dialog = new frmPopulateCablesUI(application))
            {
                dialog.TheSettings = _PopulateCablesSettings;
                dialog.ShowDialog(this);
            }
        }

        // popAldaVioInsert: two terminals of the block swap their values
        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdInsert insert = (vdInsert)dynamicDrawHelper.MoveEnt;
            using (frmSwapPointerTerminal dialog = new frmSwapPointerTerminal(application))
            {
                dialog.FormMode = frmSwapPointerTerminal.Modes.Terminals;
                dialog.OutGoing = XDataFunctions.GetWCDB_REF_1(insert);
                foreach (vdAttrib attribute in insert.Attributes)
                {
                    // Both lists hold every tag of the block, so any two terminals can be chosen.
                    dialog.cboS.Properties.Items.Add(attribute.TagString);
                    dialog.cboD.Properties.Items.Add(attribute.TagString);
                }
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                vdAttrib source = insert.Attributes.Find(a => a.TagString == dialog.Pointer_S);
                vdAttrib destination = insert.Attributes.Find(a => a.TagString == dialog.Pointer_D);
                // A missing tag or the same terminal chosen twice swaps nothing and leaves the
                // drawing clean.
                if (source != null && destination != null && source != destination)
                {
                    string value = source.ValueString;
                    source.ValueString = destination.ValueString;
                    destination.ValueString = value;
                    insert.SetDocumentDirty();
                }
            }
        }

        // popAldaVioInsert: copies of the block around a centre, picked with the next click, as the polar-array dialog says
        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _PolarArrayFigure = dynamicDrawHelper.MoveEnt;
            WriteToCommandLine("Polare Anordnung: Mittelpunkt wählen.");
        }

        /// <summary>
        /// Asks in the ripple dialog whether a new cable number goes into the project's other drawings that show the
        /// cable: Yes, No, or Cancel (the number stays); No when no other drawing shows it.
        /// </summary>
        private DialogResult AskRipple(string number)
        {
            bool shown = false;
            foreach (string file in OtherDrawingFiles())
            {
                // Every other drawing is loaded, from its window or its file, even after one match
                // is found.
                shown |= CableFigures(OtherDrawing(file), number).Length > 0;
            }
            if (!shown)
            {
                // No drawing shows the cable, so there is no question, and the caller skips
                // rippling.
                return DialogResult.No;
            }
            using (frmRippleChoice dialog = new frmRippleChoice())
            {
                return dialog.ShowDialog(this);
            }
        }

        /// <summary>Gives the cable's figures and texts in the project's other drawings the new number and saves them.</summary>
        private void RippleCableNumber(string number, string newNumber)
        {
            foreach (string file in OtherDrawingFiles())
            {
                // Loaded again here; a file not open in a window is read anew from disk.
                vdDocument document = OtherDrawing(file);
                vdFigure[] figures = CableFigures(document, number);
                foreach (vdFigure figure in figures)
                {
                    if (figure is vdText)
                    {
                        ((vdText)figure).TextString = newNumber;
                    }
                    XDataFunctions.SetWCDB_REF_1(figure, newNumber);
                    figure.SetDocumentDirty();
                }
                // A drawing open in a window is only marked dirty, and that window saves it.
                // Closed files are written at once, and only when something in them changed.
                if (figures.Length > 0 && OpenWindow(file) == null)
                {
                    document.SaveAs(file);
                }
            }
        }

        /// <summary>The drawing files of the project other than this window's.</summary>
        private string[] OtherDrawingFiles()
        {
            string folder = application.CurrentProjectLocation.ProjectDrawingsPath;
            // A missing folder gives no files. Only .vdml files are listed. Full paths are
            // compared without case, so this window's own file is left out however its path is
            // written.
            return !Directory.Exists(folder) ? new string[0]
                : Directory.GetFiles(folder, "*.vdml").Where(f => !string.Equals(Path.GetFullPath(f), Path.GetFullPath(_FileName), StringComparison.OrdinalIgnoreCase)).ToArray();
        }

        /// <summary>The drawing of the file: the document of the window it is open in, else read from the file.</summary>
        private vdDocument OtherDrawing(string file)
        {
            frmDraw window = OpenWindow(file);
            if (window != null)
            {
                return window.Document;
            }
            // A new document each call, not shared with any window.
            vdDocument document = new vdDocument();
            document.Open(file);
            return document;
        }

        private frmDraw OpenWindow(string file)
        {
            // Without a main form no drawing counts as open.
            return _Form == null ? null : _Form.MdiChildren.OfType<frmDraw>().FirstOrDefault(f => string.Equals(Path.GetFullPath(f.FileName), Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The cable lines and cable-number texts of the cable in the drawing.</summary>
        private static vdFigure[] CableFigures(vdDocument document, string number)
        {
            // Searches the Model entities for both the cable lines and their number texts.
            return document.Model.Entities.Where(f => XDataFunctions.GetWCDB_REF_1(f) == number
                && (XDataFunctions.GetWCEntity_Type(f) == "CABLE" || XDataFunctions.GetWCEntity_Type(f) == "CABLETEXT")).ToArray();
        }

        /// <summary>
        /// Places the copies of the polar array about the centre: the items fill the angle (a full turn: evenly spaced,
        /// the last one not on the first), turned as they go round unless the dialog says not to.
        /// </summary>
        private void PolarArray(gPoint center)
        {
            vdSelection selection = new vdSelection();
            selection.AddItem(_PolarArrayFigure);
            // Cleared before the dialog, so Cancel also ends the centre pick.
            _PolarArrayFigure = null;
            // The dialog starts at 4 items over a full turn, turned as they go round.
            using (frmPArray dialog = new frmPArray(application, this) { ItemCount = 4, Angle = 2 * Math.PI, RotateItems = true, CenterPoint = center, Selection = selection })
            {
                dialog.PropsToUI();
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // On a full turn the last item would land on the first, so the angle is split
                // ItemCount ways; otherwise ItemCount-1 ways, ending on the last angle. 4 items
                // over 2π: 90° steps, copies at 90°, 180°, 270°. 4 items over π: 60° steps, copies
                // at 60°, 120°, 180°. The 1e-9 lets a slightly short 2π count as a full turn.
                double step = Math.Abs(dialog.Angle) >= 2 * Math.PI - 1e-9 ? dialog.Angle / dialog.ItemCount : dialog.Angle / (dialog.ItemCount - 1);
                // The original is item 0, so copies start at 1: ItemCount-1 copies of each figure.
                for (int i = 1; i < dialog.ItemCount; i++)
                {
                    foreach (vdFigure figure in dialog.Selection)
                    {
                        vdFigure copy = (vdFigure)figure.Clone();
                        copy.Rotate(dialog.CenterPoint, step * i);
                        if (!dialog.RotateItems)
                        {
                            // Turning back by the same angle about its own base point keeps the
                            // copy's orientation while it keeps its place on the circle.
                            copy.Rotate(copy.BasePoint, -step * i);
                        }
                        _Document.ActiveLayOut.Entities.AddItem(copy);
                        copy.SetDocumentDirty();
                    }
                }
            }
        }
    }
}
