/*
 * Declares an empty class that has no members of its own.
 */
namespace GardeNex.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }
}
