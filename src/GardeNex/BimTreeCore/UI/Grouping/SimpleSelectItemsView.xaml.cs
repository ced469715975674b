/*
 * A user control whose only logic is calling Preloader.Load ahead of InitializeComponent, so that
 * call finishes before its XAML is built.
 */
using GardeNex.Common.ExtensionMethods;
using System.Windows;
using System.Windows.Controls;
using GardeNex.Wpf.Preload;

namespace GardeNex.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
