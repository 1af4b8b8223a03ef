namespace AldaVio
{
    // The modes that the application, user and project settings store
    public enum GPSOverlayModes { DISABLED }

    public enum GPSBackboneShowModes { NONE }

    public enum SubnetMaskModes { NORMAL }

    /// <summary>
    /// With no members, a value of this type is a cast number or the default 0.
    /// </summary>
    public enum ReportShowModes { }

    /// <summary>
    /// With no members, a value of this type is a cast number or the default 0.
    /// </summary>
    public enum AutoContributeModes { }
}
