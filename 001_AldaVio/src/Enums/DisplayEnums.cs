namespace AldaVio.Enums
{
    public enum CreationModes { Normal }

    public enum MechanicalViewRules { Off }

    public enum ImagePositions { Top, Center }

    public enum ImageDisplayModes { NoDisplay, DWGIconOnly }

    public enum PresetModes { None }

    public enum ShapeModes { AutoShape, CustomShape }

    public enum TerminalMergeModes { NoMerge, MergeByRow }

    /// <summary>
    /// Default is 0 and apart from True and False, so an unset value means neither.
    /// </summary>
    public enum WCDefaultBoolean { Default, True, False }
}
