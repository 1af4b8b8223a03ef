namespace AldaVio.ProjectFile
{
	/// <summary>The kind of a project system (Systems.Kind); a plain system's kind is 0.</summary>
	public enum SystemKind
	{
		/// <summary>The system is a backbone end: its circuit starts on the backbone itself.</summary>
		BACKBONE = 1
	}
}
