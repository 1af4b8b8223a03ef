using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace AldaVio
{
    // What the edit forms on FormEditBase (frmEditProjectRevision) ask of their base: Save and Save and close on the
    // ribbon, the ribbon's menu manager, the check of the editors, and their collection bound to the editors.
    public partial class FormEditBase
    {
        /// <summary>
        /// Made by field initializers before the constructor runs. They are put on the ribbon only
        /// in OnLoad.
        /// </summary>
        internal BarButtonItem barBtSave = new BarButtonItem { Caption = "Speichern", Name = "barBtSave" };
        internal BarButtonItem barBtSaveAndClose = new BarButtonItem { Caption = "Speichern und schließen", Name = "barBtSaveAndClose" };

        /// <summary>The manager of the form's ribbon and menus</summary>
        public BarManager barManager
        {
            get { return ribbonControl1.Manager; }
        }

        /// <summary>True when closing the form without saving takes back the changes made to its collection</summary>
        public bool ReallyCancel { get; set; }

        /// <summary>True when every editor of the container takes its value</summary>
        protected bool ValidateEditors(DevExpress.XtraDataLayout.DataLayoutControl container)
        {
            return container.Validate();
        }

        /// <summary>Puts Save and Save and close on the ribbon and binds the form's editors to its collection</summary>
        protected override void OnLoad(EventArgs e)
        {
            // Adds the buttons each time OnLoad runs, so loading twice would add them twice.
            ribbonControl1.Items.AddRange(new BarItem[] { barBtSave, barBtSaveAndClose });
            ribbonPageGroupFile.ItemLinks.Add(barBtSave);
            ribbonPageGroupFile.ItemLinks.Add(barBtSaveAndClose);
            if (Collection != null)
            {
                // Each BindingSource shared by several editors is reset once. The list is built in
                // full before any source is changed.
                foreach (BindingSource source in Bindings(this).Select(b => b.DataSource).OfType<BindingSource>().Distinct().ToList())
                {
                    // The member is cleared first, so the old member name is not looked up on the
                    // new collection, where BindingSource would reject it.
                    source.DataMember = string.Empty;
                    source.DataSource = Collection;
                }
            }
            // base.OnLoad runs after the binding, so Load handlers see the editors already bound.
            base.OnLoad(e);
        }

        /// <summary>Takes back the changes made to the collection when the form closes unsaved and ReallyCancel is set</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Nothing is rejected when the form closes with OK, when ReallyCancel is false, or
            // when there is no collection.
            if (DialogResult != DialogResult.OK && ReallyCancel && Collection != null)
            {
                Collection.RejectChanges();
            }
            base.OnFormClosed(e);
        }

        // the bindings of the editors inside the control
        private static IEnumerable<Binding> Bindings(Control parent)
        {
            // Walks child controls depth-first. The parent's own bindings are not included.
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    yield return binding;
                }
                foreach (Binding inner in Bindings(control))
                {
                    yield return inner;
                }
            }
        }
    }
}
