/*
 * Implements ICutsPrecollector by ignoring both inputs and returning the list held in Cuts, which
 * starts empty.
 */
using GardeNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GardeNex.GeometryAnalyzer.Models;
using System.Collections.Generic;



namespace GardeNex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Возвращает элементы пустой
    /// </summary>
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; }
            = new List<CutInfo>();
        /// <summary>
        /// Returns the Cuts instance itself, not a copy, so adding to the result changes what later
        /// calls return.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            return Cuts;
        }
    }
}
