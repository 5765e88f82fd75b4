/*
 * Hosts a BimRepresenterModel as the window's data context and ties the window's lifetime to it.
 * The model's Close event closes the window with a dialog result. The first Loaded event notifies
 * the model once. A close request is cancelled unless the view model's CanClose(null) allows it.
 */
using System.Windows;
using System.ComponentModel;
using VelreRen.BimTreeCore.Models;
using VelreRen.Wpf.Extensions.Base;

namespace VelreRen.BimTreeCore.UI.Model {
    /// <summary>
    /// Interaction logic for BimRepresenterMainView.xaml
    /// </summary>
    public  partial class BimRepresenterMainView {
        /// <summary>
        /// DataContext is assigned before InitializeComponent, so bindings created from the XAML
        /// see the model from the start.
        /// </summary>
        public BimRepresenterMainView( BimRepresenterModel bimModel ) {
            DataContext = bimModel;
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            bimModel.Close += CloseView;
            InitializeComponent();
        }

        private void MainView_Loaded( object sender , RoutedEventArgs e ) {
            ( (BimRepresenterModel) DataContext ).ViewLoaded();
            Loaded -= MainView_Loaded;
        }
        private void ViewClosing( object sender , CancelEventArgs e ) {
            ViewModelBaseWithUIValidation viewModel = (ViewModelBaseWithUIValidation) DataContext;
            if ( !( viewModel.CanClose( null ) ) ) {
                e.Cancel = true;
                return;
            }

            // Detaching first keeps any later Close event from re-entering CloseView while this
            // window is already closing.
            viewModel.Close -= CloseView;
            viewModel.CloseView( true );
        }

        private void CloseView( bool dialogResult ) {
            // Setting DialogResult is only valid for a window shown with ShowDialog.
            DialogResult = dialogResult;
            ( (BimRepresenterModel) DataContext ).Close -= CloseView;
            Close();
        }
    }
}
