using System.Collections.Generic;
using System.Windows.Forms;

namespace AldaVio.Forms
{
    /// <summary>
    /// The sources a list window imports its records from: a list of named sources, one of which the user checks
    /// </summary>
    public class ODBCtrl : CheckedListBox
    {
        /// <summary>
        /// The names in the order added. Items are rebuilt from this list only by Init, so Add
        /// alone does not show a new source until Init runs.
        /// </summary>
        private readonly List<string> sources = new List<string>();

        public ODBCtrl()
        {
            // Lets one click toggle a box. Without it, the first click only selects the row.
            this.CheckOnClick = true;
        }

        /// <summary>Forgets the sources</summary>
        public void Clear()
        {
            sources.Clear();
            Items.Clear();
        }

        /// <summary>Adds a source</summary>
        public void Add(string name)
        {
            Add(name, null, null);
        }

        /// <summary>Adds a source that fills the field of the collection's records</summary>
        public void Add(string name, object collection, string field)
        {
            sources.Add(name);
        }

        /// <summary>Lists the sources, none checked</summary>
        public void Init()
        {
            Items.Clear();
            foreach (string source in sources)
            {
                Items.Add(source);
            }
        }

        /// <summary>The index of the checked source; -1 when none is</summary>
        public int Selected
        {
            // OnItemCheck keeps at most one box checked, so the first checked index is the only
            // one.
            get { return CheckedIndices.Count > 0 ? CheckedIndices[0] : -1; }
        }

        /// <summary>Unchecks every source</summary>
        public void UnCheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                SetItemChecked(i, false);
            }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            // one source at a time
            if (ice.NewValue == CheckState.Checked)
            {
                // Unchecking the others raises ItemCheck again with NewValue Unchecked. That call
                // skips this loop, so the recursion stops after one level.
                for (int i = 0; i < Items.Count; i++)
                {
                    if (i != ice.Index)
                    {
                        SetItemChecked(i, false);
                    }
                }
            }
            base.OnItemCheck(ice);
        }
    }
}
