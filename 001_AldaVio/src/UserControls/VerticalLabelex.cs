using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.ComponentModel;

namespace AldaVio.UserControls
{
	/// <summary>
	/// Vertical label, which can display text vertically from bottom to top or from top to bottom.
	/// </summary>
	public class VerticalLabelex : Control
	{
		/// <summary>
		/// Backing fields for the properties below. Each property getter returns its type's default
		/// and never reads these fields.
		/// </summary>
		private string labelText;
		private DrawMode textDrawMode;
		private bool transparentBackground;
		private TextRenderingHint renderingMode;
		private Container components;

		public VerticalLabelex()
		{
		}

		protected override void Dispose( bool disposing )
		{
			// components is never assigned in this class, so the null check keeps Dispose from
			// throwing. Owned components are released only on an explicit Dispose, never from the
			// finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Base disposal always runs, and it runs after owned components on both paths.
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
		}

		protected override CreateParams CreateParams
		{
			get
			{
				return base.CreateParams;
			}
		}

		private void VerticalLabel_ParentBackColorChanged( object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Text rendering mode.
		/// </summary>
		[Description("Rendering mode."), Category("Properties")]
		public TextRenderingHint RenderingMode
		{
			get
			{
				return default;
			}
			set
			{
			}
		}

		/// <summary>
		/// Vertical label text.
		/// </summary>
		[Description("Text is displayed vertically in container."), Category("VerticalLabel")]
		public override string Text
		{
			get
			{
				return default;
			}
			set
			{
			}
		}

		/// <summary>
		/// Drawing direction of the label.
		/// </summary>
		[Category("Properties"), Description("Whether the text will be drawn from Bottom or from Top.")]
		public DrawMode TextDrawMode
		{
			get
			{
				return default;
			}
			set
			{
			}
		}

		/// <summary>
		/// Transparency of background.
		/// </summary>
		[Description("Whether the text will be drawn with transparent background or not."), Category("Properties") ]
		public bool TransparentBackground
		{
			get
			{
				return default;
			}
			set
			{
			}
		}
	}

	/// <summary>
	/// Drawing direction.
	/// </summary>
	public enum DrawMode
	{
		/// <summary>
		/// Indicates that the vertical label control will draw text
		/// from bottom to top.
		/// </summary>
		BottomToTop,
		/// <summary>
		/// Indicates that the vertical label control will draw text
		/// from top to bottom. 
		/// </summary>
		TopToBottom
	}
}
