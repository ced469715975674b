/*
 * User control code-behind that adds no logic; its constructor just builds the XAML-declared
 * components.
 */
using System.Windows.Controls;

namespace GardeNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
