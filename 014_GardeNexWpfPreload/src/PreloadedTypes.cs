// The types Preloader creates so that their parts load early; they hold nothing of their own.
namespace GardeNex.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace GardeNex.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace GardeNex.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace GardeNex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace GardeNex.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
