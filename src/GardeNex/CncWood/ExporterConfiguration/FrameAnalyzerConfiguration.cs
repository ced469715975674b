/*
 * Declares an empty class that has no members of its own.
 */
namespace GardeNex.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
