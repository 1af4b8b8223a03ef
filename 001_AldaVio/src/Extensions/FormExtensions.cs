using System.Collections.Generic;
using System.Windows.Forms;

namespace AldaVio.Extensions
{
    /// <summary>
    /// Helpers on the program's windows
    /// </summary>
    public static class FormExtensions
    {
        /// <summary>The form, then the window that holds or owns it, then that one's, up to the outermost</summary>
        public static List<Form> ParentFormsChain(this Form form)
        {
            List<Form> chain = new List<Form>();
            // An MDI child follows MdiParent before Owner. The Contains check ends the walk when a
            // window comes round again, so a loop of owners cannot spin forever.
            for (Form f = form; f != null && !chain.Contains(f); f = f.MdiParent ?? f.Owner)
            {
                chain.Add(f);
            }
            return chain;
        }
    }
}
