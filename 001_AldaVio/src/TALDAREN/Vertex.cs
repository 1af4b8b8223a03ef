namespace AldaVio.TALDAREN
{
	public class Vertex
	{
		private int x;
		private int y;

		public Vertex(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public int X
		{
			get { return x; }
			set { x = value; }
		}

		public int Y
		{
			get { return y; }
			set { y = value; }
		}

		public override string ToString()
		{
			return "(" + x + "," + y + ")";
		}

		/// <summary>
		/// Equal when X and Y match, so separately built vertices compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			Vertex other = obj as Vertex;
			return ((other != null) && (this.x == other.x) && (this.y == other.y));
		}
	}
}
