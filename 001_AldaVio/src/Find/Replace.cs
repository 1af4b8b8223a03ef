using AldaVio.Data;
using VectorDraw.Professional.vdCollections;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using System;
using System.Text.RegularExpressions;
using EntitySpaces.Core;
using frmProject = AldaVio.Forms.frmMain;
using basDocument = VectorDraw.Professional.vdObjects.vdDocument;

namespace AldaVio.Find
{
    #region " Class Replace "
    /// <summary>
    /// Static replace steps for the find panel. Each one acts only while the active form is an MDI
    /// child of the main window, and returns silently otherwise.
    /// </summary>
    public abstract class Replace
    {
        #region " Method FindAndReplaceInDrawing "
        /// <summary>
        /// Changes at most one drawing text per call and resumes after LastCalledIndex. For
        /// example, with LastCalledIndex -1 the search starts at figure 0; a change at figure 4
        /// stores 4, so the next call starts at 5.
        /// </summary>
        public static void FindAndReplaceInDrawing(Workspace ws, drawingItemHandle dih, string searchString, string replaceString)
        {
            // This matches the exact type name, so a form derived from frmMain under another name
            // is turned away.
            if (ws.ActiveForm == null || ws.ActiveForm.MdiParent == null || ws.ActiveForm.MdiParent.GetType().Name != "frmMain")
            {
                return;
            }

            frmProject frm = (frmProject)(ws.ActiveForm.MdiParent);

            basDocument doc = frm.Document;
            vdFigures figs;
            int i;


            figs = doc.Model.Entities;

            bool found = false;

            //i is the index from the last called
            for (i = dih.LastCalledIndex + 1; i < figs.Count; i++)
            {
                // Only text figures with TransparentColor set are considered. Other figures keep
                // their index but are passed over.
                if (figs[i].is_Text && figs[i].TransparentColor == true)
                {
                    vdText txt = (vdText)figs[i];

                    // Escape makes the search text literal, so "." or "(" match themselves. The
                    // replacement is not escaped, so "$" sequences in it act as substitutions.
                    string ts_nw = System.Text.RegularExpressions.Regex.Replace(txt.TextString, System.Text.RegularExpressions.Regex.Escape(searchString), replaceString, RegexOptions.IgnoreCase);

                    // Every match in the text is replaced at once. A text counts as found only if
                    // its string changed.
                    if (ts_nw != txt.TextString)
                    {
                        txt.TextString = ts_nw;
                        // The break stops at the first changed text, so one call edits one figure.
                        doc.RegenerateModel();
                        found = true;
                        break;
                    }
                }
            }



            if (found == true)
            {
                dih.LastCalledIndex = i;
            }
            else
            {
                // Once no text is left after the stored index, a copy of the handle goes into the
                // node history and the handle itself is selected in the tree.
                drawingItemHandle handleCopy = (drawingItemHandle)(frm.DrawingsHandlesBackList.Copy(dih));

                handleCopy.TheTreeListNode.Selected = false;
                dih.TheTreeListNode.Selected = true;
                frm.AddNodeHistory(handleCopy);

                // Resetting to -1 makes the next call start again from the first figure.
                dih.LastCalledIndex = -1;
            }

        }
        #endregion

        #region " Method FindAndReplaceInCablesGrid "
        public static void FindAndReplaceInCablesGrid(Workspace ws, CableItem ci, string searchString, string replaceString)
        {
            if (ws.ActiveForm == null || ws.ActiveForm.MdiParent == null || ws.ActiveForm.MdiParent.GetType().Name != "frmMain")
            {
                return;
            }

            frmProject frm = (frmProject)(ws.ActiveForm.MdiParent);

            // A null Tag, Comment1 or Comment2 makes Regex.Replace throw ArgumentNullException.
            string tag = ci.CablesItem.Tag;
            string c1 = ci.CablesItem.Comment1;
            string c2 = ci.CablesItem.Comment2;

            tag = System.Text.RegularExpressions.Regex.Replace(tag, System.Text.RegularExpressions.Regex.Escape(searchString), replaceString, RegexOptions.IgnoreCase);
            c1 = System.Text.RegularExpressions.Regex.Replace(c1, System.Text.RegularExpressions.Regex.Escape(searchString), replaceString, RegexOptions.IgnoreCase);
            c2 = System.Text.RegularExpressions.Regex.Replace(c2, System.Text.RegularExpressions.Regex.Escape(searchString), replaceString, RegexOptions.IgnoreCase);

            // Nothing is recorded or written unless at least one of the three fields changed.
            if (!(tag == ci.CablesItem.Tag && c1 == ci.CablesItem.Comment1 && c2 == ci.CablesItem.Comment2))
            {
                //create new undo item        
                UndosItem thisundoitem = new UndosItem();
                //store the command string (undo instruction)
                thisundoitem.CommandString = "updatecablesdb " + ci.identifier + " ~ " + ci.CablesItem.Tag + "," + ci.CablesItem.Type + "," + ci.CablesItem.Comment1 + "," + ci.CablesItem.Comment2 + "," + ci.CablesItem.NominalCrossSection + "," + ci.CablesItem.ColorCode + "," + ci.CablesItem.ProductInformation1 + "," + ci.CablesItem.ProductInformation2 + "," + ci.CablesItem.ContactPin + "," + ci.CablesItem.CoreColorCode + "," + ci.CablesItem.CoreColorCode + "," + ci.CablesItem.PartNo1 + "," + ci.CablesItem.PartNo2 + "," + ci.CablesItem.MolexOrderNo + "," + ci.CablesItem.MolexPinsetNo + "," + ci.CablesItem.TicoPartNo;
                thisundoitem.CommandFriendlyName = "update cables database";

                //add in the undo list
                frm.UndosList.Add(thisundoitem);

                //create new redo item
                RedosItem thisredoitem = new RedosItem();
                // The redo string differs from the undo string only in tag, c1 and c2. Both use
                // the form "updatecablesdb <id> ~ field,field,…".
                thisredoitem.CommandString = "updatecablesdb " + ci.identifier + " ~ " + tag + "," + ci.CablesItem.Type + "," + c1 + "," + c2 + "," + ci.CablesItem.NominalCrossSection + "," + ci.CablesItem.ColorCode + "," + ci.CablesItem.ProductInformation1 + "," + ci.CablesItem.ProductInformation2 + "," + ci.CablesItem.ContactPin + "," + ci.CablesItem.CoreColorCode + "," + ci.CablesItem.CoreColorCode + "," + ci.CablesItem.PartNo1 + "," + ci.CablesItem.PartNo2 + "," + ci.CablesItem.MolexOrderNo + "," + ci.CablesItem.MolexPinsetNo + "," + ci.CablesItem.TicoPartNo;
                thisredoitem.CommandFriendlyName = "update cables database";

                //add in the redo list
                frm.RedosList.Add(thisredoitem);

                // These assignments must come after the undo string is built, because that string
                // reads the old values from the row.
                ci.CablesItem.Tag = tag;
                ci.CablesItem.Comment1 = c1;
                ci.CablesItem.Comment2 = c2;

                //update visible items
                ci.updateItemText(frm.Workspace, true, ws.MFTextSize);
                // The second call decides the item's state, so it ends with the type hidden. The
                // item's text becomes the new tag.
                ci.updateItemText(frm.Workspace, false, ws.MFTextSize);
                ci.Highlight(frm.Workspace);
                
                // The command gets the id and the new values without the "~" that the undo and
                // redo strings carry.
                ws.RunCommand("updatecablesdb", ci.identifier + " " + tag + "," + ci.CablesItem.Type + "," + c1 + "," + c2 + "," + ci.CablesItem.NominalCrossSection + "," + ci.CablesItem.ColorCode + "," + ci.CablesItem.ProductInformation1 + "," + ci.CablesItem.ProductInformation2 + "," + ci.CablesItem.ContactPin + "," + ci.CablesItem.CoreColorCode + "," + ci.CablesItem.CoreColorCode + "," + ci.CablesItem.PartNo1 + "," + ci.CablesItem.PartNo2 + "," + ci.CablesItem.MolexOrderNo + "," + ci.CablesItem.MolexPinsetNo + "," + ci.CablesItem.TicoPartNo);
            }
        }
        #endregion

        #region " Method FindAndReplaceInSystemsGrid "
        public static void FindAndReplaceInSystemsGrid(Workspace ws, SystemItem si, string searchString, string replaceString)
        {
            if (ws.ActiveForm == null || ws.ActiveForm.MdiParent == null || ws.ActiveForm.MdiParent.GetType().Name != "frmMain")
            {
                return;
            }

            frmProject frm = (frmProject)(ws.ActiveForm.MdiParent);


            string tag = si.SystemsItem.Tag;
            string description = si.SystemsItem.Description;

            // A null Tag or Description makes Regex.Replace throw.
            tag = System.Text.RegularExpressions.Regex.Replace(tag, System.Text.RegularExpressions.Regex.Escape(searchString), replaceString, RegexOptions.IgnoreCase);
            description = System.Text.RegularExpressions.Regex.Replace(description, System.Text.RegularExpressions.Regex.Escape(searchString), replaceString, RegexOptions.IgnoreCase);

            if (!(tag == si.SystemsItem.Tag && description == si.SystemsItem.Description))
            {
                //create new undo item
                UndosItem thisundoitem = new UndosItem();
                //store the command string (undo instruction)
                thisundoitem.CommandString = "updatesystemsdb " + si.identifier + " ~ " + si.SystemsItem.Tag + "," + si.SystemsItem.Description;
                thisundoitem.CommandFriendlyName = "update systems database";
                //add in the undo list
                frm.UndosList.Add(thisundoitem);

                //create new redo item
                RedosItem thisredoitem = new RedosItem();
                thisredoitem.CommandString = "updatesystemsdb " + si.identifier + " ~ " + tag + "," + description;
                thisredoitem.CommandFriendlyName = "update systems database";
                //add in the redo list
                frm.RedosList.Add(thisredoitem);

                // This comes after the undo string, which needs the old tag and description.
                si.SystemsItem.Tag = tag;
                si.SystemsItem.Description = description;
                //update visible items
                si.updateItemText(frm.Workspace, true, true);
                // The last call leaves the type hidden.
                si.updateItemText(frm.Workspace, false, true);

                ws.RunCommand("updatesystemsdb", si.identifier + " " + tag + "," + description);
            }
        }
        #endregion

        #region " Method GetCaseInsensitiveRegex "
        /// <summary>
        /// Builds one character class per character, with both cases for letters. For example,
        /// "Ab1" gives "[aA][bB][1]", and an empty text gives "".
        /// </summary>
        public static string GetCaseInsensitiveRegex(string SearchText)
        {
            string CaseInsensitiveRegex = "";
            for (int Index = 0; Index < SearchText.Length; Index++)
            {
                if (char.IsLetter(SearchText[Index]))
                    CaseInsensitiveRegex = CaseInsensitiveRegex + "[" + char.ToLower(SearchText[Index]) + char.ToUpper(SearchText[Index]) + "]";
                else
                    CaseInsensitiveRegex = CaseInsensitiveRegex + "[" + SearchText[Index] + "]";
            }

            return CaseInsensitiveRegex;
        }
        #endregion

    }
    #endregion
}
