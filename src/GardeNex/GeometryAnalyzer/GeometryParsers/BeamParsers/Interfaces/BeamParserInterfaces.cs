using System.Collections.Generic;
using GardeNex.GeometryAnalyzer.Models;

namespace GardeNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IPositionVectorsCalculator
    {
    }

    public interface IParsedElement
    {
    }

    /// <summary>
    /// Collects the cuts an element may have from its faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
