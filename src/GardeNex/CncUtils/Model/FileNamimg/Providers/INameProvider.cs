using GardeNex.Common.ValueProviders.Interfaces;

namespace GardeNex.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name of an item, without a file extension.
    /// </summary>
    public interface INameProvider<T> : IValueProvider<T, string>
    {
    }
}
