/*
 * Code-behind for a user control with two data grids whose identical PreviewKeyDown handlers pass
 * the pressed key to the SelectRowByKeyPress extension.
 */
using GardeNex.Common.ExtensionMethods;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GardeNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the key handling is swallowed, and e.Handled is never set, so the
            // key keeps its normal routing.
            try
            {
                var dataGrid = sender as DataGrid;

                // The as-cast with a null-conditional call turns a sender that is not a DataGrid
                // into a no-op.
                dataGrid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception ex)
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var dataGrid = sender as DataGrid;

                dataGrid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
