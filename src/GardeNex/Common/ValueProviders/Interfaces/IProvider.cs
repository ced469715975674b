/*
 * Declares a parameterless source whose Provide call returns a T value.
 */
namespace GardeNex.Common.ValueProviders.Interfaces
{
    public interface IProvider<T>
    {
        T Provide();
    }
}
