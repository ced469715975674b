/*
 * Declares an empty class that has no members of its own.
 */
namespace GardeNex.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
