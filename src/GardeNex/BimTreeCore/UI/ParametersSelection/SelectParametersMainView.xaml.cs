/*
 * Runs a closable view through a ViewModelBase held in DataContext: the first Loaded calls
 * ViewLoaded and subscribes CloseView to the view model's Close event. Closing is cancelled when
 * CanClose(null) is false; otherwise it unsubscribes and calls CloseView(true) on the view model.
 */
using System.ComponentModel;
using System.Windows;
using GardeNex.Wpf.Extensions.Base;
using GardeNex.Wpf.Preload;

namespace GardeNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            ((ViewModelBase)DataContext).Close += CloseView;
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ViewModelBase viewModel = (ViewModelBase)DataContext;
            if(!viewModel.CanClose(null))
            {
                // Cancelling keeps the view open with its Close subscription intact, so the view
                // model can still close it later.
                e.Cancel = true;
                return;
            }

            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool b)
        {
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
