/*
 * Hands back the value given at construction on every Provide call, so a fixed value can be passed
 * where an IProvider is expected.
 */
using GardeNex.Common.ValueProviders.Interfaces;

namespace GardeNex.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was given.
    /// </summary>
    public class QuickProvider<T> : IProvider<T>
    {
        /// <summary>
        /// Readonly and set only in the constructor, so the value never changes; a null given there
        /// comes back as null.
        /// </summary>
        private readonly T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide()
        {
            return _value;
        }
    }
}
