/*
 * Ties the window's lifecycle to a ViewModelBase held in DataContext: the first Loaded event
 * notifies the view model and listens for its Close event, and Closing lets the view model refuse
 * before asking it to close with true.
 */
namespace GardeNex.BimTreeCore.UI.Grouping
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using GardeNex.Wpf.Extensions.Base;
    using GardeNex.Wpf.Preload;

    /// <summary>
    ///     Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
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
            // Detached after the first run so that a repeated Loaded cannot subscribe CloseView
            // twice.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ViewModelBase viewModel = (ViewModelBase)DataContext;
            if(!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // Unsubscribed first, so a Close raised by the view model during this call does not
            // re-enter CloseView.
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
