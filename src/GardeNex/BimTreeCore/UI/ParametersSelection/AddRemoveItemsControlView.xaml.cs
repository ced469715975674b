/*
 * Code-behind for a user control with no logic of its own beyond building its XAML-declared
 * components.
 */
using System.Windows.Controls;

namespace GardeNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
