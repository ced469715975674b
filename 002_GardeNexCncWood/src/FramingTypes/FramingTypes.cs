namespace GardeNex.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}

namespace GardeNex.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
