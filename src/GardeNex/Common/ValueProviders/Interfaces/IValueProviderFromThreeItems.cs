/*
 * Three-input variant of IValueProvider, whose Provide derives a TValue from a T, a Y and an X.
 */
namespace GardeNex.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T, Y, X, TValue>
    {
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
