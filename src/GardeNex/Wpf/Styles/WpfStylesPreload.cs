namespace GardeNex.Wpf.Styles;

/// <summary>
/// Created by Preloader so that this library loads early.
/// </summary>
public class WpfStylesPreload
{
}
