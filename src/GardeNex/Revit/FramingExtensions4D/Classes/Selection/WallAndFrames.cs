/*
 * Declares an empty class that has no members of its own.
 */
namespace GardeNex.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}
