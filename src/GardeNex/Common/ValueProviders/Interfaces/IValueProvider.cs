/*
 * Maps a single T input to a TValue through Provide.
 */
namespace GardeNex.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T, TValue>
    {
        TValue Provide(T item);
    }
}
