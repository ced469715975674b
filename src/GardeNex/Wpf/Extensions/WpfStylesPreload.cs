namespace GardeNex.Wpf.Extensions
{
    /// <summary>
    /// Created by Preloader so that its part loads early; it holds nothing of its own.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
