/*
 * WPF user control code-behind that only loads its XAML-defined layout when constructed.
 */
using System.Windows.Controls;

namespace GardeNex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Interaction logic for SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the XAML-declared element tree; named elements are unavailable until this
            // call runs.
            InitializeComponent();
        }
    }
}
