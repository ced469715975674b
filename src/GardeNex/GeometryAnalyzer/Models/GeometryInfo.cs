/*
 * Declares two empty classes, CutInfo and FaceInfo, with no members.
 */
namespace GardeNex.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }

    public class FaceInfo
    {
    }
}
