/*
 * Declares an empty interface that asks nothing of its implementers.
 */
namespace GardeNex.CncWood.Service.Frame
{
    public interface ICncFrame
    {
    }
}
