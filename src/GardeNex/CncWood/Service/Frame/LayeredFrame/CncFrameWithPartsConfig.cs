/*
 * Pairs one frame, fixed at construction, with string-keyed analyzer configurations for its parts
 * and a list of Revit elements left without one.
 */
using GardeNex.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace GardeNex.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }

        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; }
            = new Dictionary<string, FrameAnalyzerConfiguration>();

        /// <summary>
        /// A public field rather than a property; it starts empty, so callers can add to it
        /// directly.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();
        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            this.Frame = frame;
        }
    }
}
