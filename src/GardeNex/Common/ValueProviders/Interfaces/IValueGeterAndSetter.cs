/*
 * Reads and writes a TValue on a T, and ParameterProvider supplies a TSource from that same T.
 */
namespace GardeNex.Common.ValueProviders.Interfaces
{
    public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T,TValue>
    {
        IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
