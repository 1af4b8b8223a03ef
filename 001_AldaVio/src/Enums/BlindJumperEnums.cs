namespace AldaVio.Enums
{
	/// <summary>The state of a blind jumper's row, kept as the jumper cable's circuit status.</summary>
	public enum BlindJumperRowStates
	{
	}

	/// <summary>Which way a blind jumper joins the backbones of a circuit triad.</summary>
	public enum BlindJumperConfigs
	{
		/// <summary>
		/// This is the only configuration, so it is also the default value 0.
		/// </summary>
		AlongRight
	}

	/// <summary>The end of a cable: the one towards the left (its from end) or towards the right (its to end).</summary>
	public enum LeftRightEndFunctionEnum
	{
		/// <summary>
		/// Declared first, so FunctionToRight is 0 and the default.
		/// </summary>
		FunctionToRight,
		FunctionToLeft
	}

	/// <summary>The work functions of the Workspace (Workspace.GetFunction).</summary>
	public enum eWorkFunction
	{
		GetFromBackboneKey,
		GetToBackboneKey
	}
}
