/*
 * Extends IProvider with a readable and writable Message string that sits beside the provided
 * value.
 */
namespace GardeNex.Common.ValueProviders.Interfaces
{
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        string Message{ get; set; }
    }
}
