/*
 * Code-behind for a user control whose constructor only builds the components declared in its
 * XAML, adding no behaviour.
 */
using System.Windows.Controls;

namespace GardeNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
