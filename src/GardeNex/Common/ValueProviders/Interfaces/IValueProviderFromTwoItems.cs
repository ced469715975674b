/*
 * Two-input variant of IValueProvider, whose Provide derives a TValue from a T and a Y.
 */
namespace GardeNex.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T, Y, TValue>
    {
        TValue Provide(T tItem, Y yItem);
    }
}
