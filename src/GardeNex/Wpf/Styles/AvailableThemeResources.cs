/*
 * Gathers theme resources: a common set shared by all themes, plus a lookup from each theme type
 * to its own set, filled at construction.
 */
using System.Collections.Generic;

namespace GardeNex.Wpf.Styles;
internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

    public AvailableThemeResources()
    {
        this.CommonResources = new CommonTheme();
        // Dictionary.Add throws on a repeated key, so each theme type can be registered only once;
        // only Light and Dark get entries here.
        this.ThemesResources.Add(ThemeType.Light, new LightTheme());
        this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
