/*
 * Bundles a wall-and-frames selection with its host configuration and compound-structure layer
 * list, all set once at construction because every setter is private.
 */
using GardeNex.CompoundStructureExtensions.Classes;
using GardeNex.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using System.Collections.Generic;

namespace GardeNex.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        /// <summary>
        /// No argument is checked for null, and the layers list is stored by reference, so later
        /// changes to it by the caller show through Layers.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame,
            HostObjectAttrbutesAndLayerInfo frameHostConfig,
            List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }

    }
}
