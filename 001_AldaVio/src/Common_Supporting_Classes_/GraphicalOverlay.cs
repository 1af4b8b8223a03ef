using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AldaVio.Graphical
{
   public class GraphicalOverlay : Component
   {

      #region Fields

      private EventHandler<PaintEventArgs> m_Graphics;

      private Form m_Owner;

      private bool m_Enabled;

      private IContainer components;

      #endregion

      #region Events

      public event EventHandler<PaintEventArgs> Paint
      {

         add
         {


         }

         remove
         {

         }


      }

      #endregion



      #region Constructors

      public GraphicalOverlay()
      {

      }

      public GraphicalOverlay(IContainer container)
      {

      }

      #endregion

      #region Properties

      public bool Enabled
      {
         get
         {

            return true;
         }

         set
         {

         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Form Owner
      {
         get
         {

            return null;

         }

         set
         {

            if (m_Owner != null)
            {
               DetachFromOwner();
               m_Owner = null;
            }

            m_Owner = value;

            if (m_Owner != null)
            {
               AttachToOwner(m_Owner);
            }




         }
      }
      #endregion



      #region Functions

      private void AttachToOwner(object sender, EventArgs e)
      {
         AttachToOwner(m_Owner);



      }

      private void AttachToOwner(Control control)
      {


      }

      private void Container_ControlAdded(object sender, ControlEventArgs e)
      {
         AttachToOwner(e.Control);


      }

      void OnOwnerPaint(object sender, PaintEventArgs e)
      {

      }

      private void OnGraphicsPaint(object sender, PaintEventArgs e)
      {

      }

      protected override void Dispose(bool disposing)
      {


         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);




      }

      private void DetachFromOwner()
      {




      }

      #endregion

   }
}
