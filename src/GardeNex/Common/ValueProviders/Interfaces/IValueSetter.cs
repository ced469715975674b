/*
 * Writes a TValue onto a T item, and SetValue returns a bool result.
 */
namespace GardeNex.Common.ValueProviders.Interfaces
{
    public interface IValueSetter<T, TValue>
    {
        bool SetValue(T item, TValue value);
    }
}
