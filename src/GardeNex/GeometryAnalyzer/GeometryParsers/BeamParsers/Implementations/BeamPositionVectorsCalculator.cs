using GardeNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace GardeNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations
{
    /// <summary>
    /// The calculator used for elements that no other calculator claims.
    /// </summary>
    public class BeamPositionVectorsCalculator : IPositionVectorsCalculator
    {
    }
}
