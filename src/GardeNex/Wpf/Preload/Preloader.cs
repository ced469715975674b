/*
 * Constructs and discards one instance of each listed type, so their constructors run and their
 * assemblies load when Load is called.
 */
using Ac.WpfControls;
using GardeNex.HelpWindow.ToolTipModlessWindow;
using GardeNex.TreeListViewControl.TreeListViewCustom;
using GardeNex.Wpf.Common;
using GardeNex.Wpf.Controls;
using GardeNex.Wpf.Styles;

namespace GardeNex.Wpf.Preload;

public static class Preloader
{
	public static void Load()
	{
		_ = new Extensions.WpfStylesPreload();

		_ = new WpfStylesPreload();
		_ = new Controls.Preload();
		_ = new GardeNex.Wpf.Common.Preload();

		_ = new IntegerUpDown();
		_ = new TextChangedBehavior();
		_ = new HelpItem();

		// The fully qualified name is needed because no using directive imports
		// Microsoft.Xaml.Behaviors.Media.
		_ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
	}
}
