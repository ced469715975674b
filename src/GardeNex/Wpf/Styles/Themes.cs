/*
 * Three empty classes sharing a member-less interface, and a Light/Dark enum.
 */
namespace GardeNex.Wpf.Styles;

public interface IThemeResources
{
}

public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}

public enum ThemeType
{
    Light,
    Dark,
}
