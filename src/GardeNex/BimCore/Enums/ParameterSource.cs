/*
 * Where a parameter's value comes from; ParamInfo.Source defaults to None.
 */
namespace GardeNex.BimCore.Enums
{
    public enum ParameterSource
    {
        None,
        Calculated,
    }
}
