/*
 * Runs the same Loaded and Closing protocol against a ViewModelBase, but the constructor never
 * sets DataContext. It must be assigned before Loaded or Closing fire, or the casts fail.
 * Wpf.Preload.Preloader.Load runs before InitializeComponent. CloseView is public so outside code
 * can attach it to the view model's Close event, and both ViewClosing and CloseView detach it.
 */
using System.Windows;
using System.ComponentModel;
using VelreRen.Wpf.Extensions.Base;

namespace VelreRen.BimTreeCore.UI.ParametersSelection {
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public  partial class SelectParametersMainView {
        public SelectParametersMainView() {
            Wpf.Preload.Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded( object sender , RoutedEventArgs e ) {
            ( (ViewModelBase) DataContext ).ViewLoaded();
            Loaded -= MainView_Loaded;
        }
        private void ViewClosing( object sender , CancelEventArgs e ) {
            ViewModelBase viewModel = (ViewModelBase) DataContext;
            if ( !( viewModel.CanClose( null ) ) ) {
                e.Cancel = true;
                return;
            }

            viewModel.Close -= CloseView;
            viewModel.CloseView( true );
        }

        public void CloseView( bool dialogResult ) {
            DialogResult = dialogResult;
            ( (ViewModelBase) DataContext ).Close -= CloseView;
            Close();
        }
    }
}
