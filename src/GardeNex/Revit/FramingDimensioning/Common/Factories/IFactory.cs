/*
 * Contract for a factory that builds one T from one argument.
 */
namespace GardeNex.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<T, TArg>
    {
        T Create(TArg arg);
    }
}
