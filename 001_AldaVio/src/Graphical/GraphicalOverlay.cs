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

      private System.Drawing.Color m_Color;
      private int m_ColorChangeTime;
      private bool m_Visible;

      /// <summary>The colour the overlay shows.</summary>
      public System.Drawing.Color Color
      {
         get { return m_Color; }
      }

      /// <summary>The time (ms) the last colour change is to take.</summary>
      public int ColorChangeTime
      {
         get { return m_ColorChangeTime; }
      }

      /// <summary>Whether the overlay shows.</summary>
      public bool Visible
      {
         get { return m_Visible; }
         set { m_Visible = value; }
      }

      /// <summary>Shows the colour at once.</summary>
      public void SetColor(System.Drawing.Color color)
      {
         m_Color = color;
         // A change time of 0 means the colour shows at once.
         m_ColorChangeTime = 0;
      }

      /// <summary>Turns the overlay to the colour over the given time (ms).</summary>
      public void ChangeColorWithTime(System.Drawing.Color color, int milliseconds)
      {
         m_Color = color;
         m_ColorChangeTime = milliseconds;
      }

      /// <summary>
      /// Hidden keeps the designer from writing Owner into the form's generated code.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Form Owner
      {
         get
         {

            return null;

         }

         set
         {

            // The old owner is detached before the new one is attached, so at most one form is
            // attached at a time.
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

      /// <summary>
      /// Has an event-handler signature so it can be hooked to an event; it attaches the current
      /// owner again.
      /// </summary>
      private void AttachToOwner(object sender, EventArgs e)
      {
         AttachToOwner(m_Owner);



      }

      private void AttachToOwner(Control control)
      {


      }

      /// <summary>
      /// Controls added to the owner later are attached as they arrive.
      /// </summary>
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


         // components is disposed only on an explicit Dispose, not from the finalizer; the base
         // call comes last.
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
