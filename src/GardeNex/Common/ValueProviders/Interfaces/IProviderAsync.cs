/*
 * Asynchronous form of IProvider, where Provide returns a Task that completes with a T.
 */
using System.Threading.Tasks;

namespace GardeNex.Common.ValueProviders.Interfaces
{
    public interface IProviderAsync<T>
    {
        Task<T> Provide();
    }
}
