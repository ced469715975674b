/*
 * Declares the CncCommand enum, whose single member is None.
 */
namespace GardeNex.ElementExtentions.GlobalConstants
{
    public enum CncCommand
    {
        /// <summary>
        /// As the first member, None equals 0, the enum's default value.
        /// </summary>
        None,
    }
}
