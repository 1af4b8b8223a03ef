namespace AldaVio.Enums
{
    /// <summary>
    /// The fixed angles to which polar tracking snaps; None tracks the single polar track angle.
    /// </summary>
    public enum FixedPolarAngles
    {
        None = 0,
        /// <summary>
        /// This means every 15 degrees from 0 to 345, which is 24 angles.
        /// </summary>
        Degree_0_15_30_45_60_75_90_105_120_135_150_165_180_195_210_225_240_255_270_285_300_315_330_345 = 1,
        Degree_0_30_45_60_90_120_135_180_225_240_270_300_315 = 2
    }
}
