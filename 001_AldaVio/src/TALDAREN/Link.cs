using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
	/// <summary>
	/// A cable between two Vertex ends; with no Equals override, Contains on links compares
	/// references.
	/// </summary>
	public class Link
	{
		private Cables backbone;
		private Vertex left;
		private Vertex right;

		public Link(Cables v, Vertex left, Vertex right)
		{
			this.backbone = v;
			this.left = left;
			this.right = right;
		}

		public Cables Value
		{
			get { return backbone; }
			set { backbone = value; }
		}

		public Vertex Left
		{
			get { return left; }
			set { left = value; }
		}

		public Vertex Right
		{
			get { return right; }
			set { right = value; }
		}

		/// <summary>
		/// For example "7=[1,2]=&gt;[3,4]".
		/// </summary>
		public override string ToString()
		{
			return backbone.Number + "=" + "[" + left.X + "," + left.Y + "]=>[" + right.X + "," + right.Y + "]";
		}
	}
}
