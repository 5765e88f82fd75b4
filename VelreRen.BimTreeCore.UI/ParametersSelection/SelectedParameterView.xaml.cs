/*
 * Forwards key presses from the two data grids' PreviewKeyDown events to the SelectRowByKeyPress
 * extension, passing only the key.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using VelreRen.Common.ExtensionMethods;

namespace VelreRen.BimTreeCore.UI.ParametersSelection {
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView {
        public SelectedParameterView() {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown( object sender , KeyEventArgs e ) {
            // Any exception from the extension is swallowed, so a key press never raises an error
            // out of this handler. Because e itself is not passed, the event is not marked handled
            // and still reaches the grid.
            try {
                if ( sender is DataGrid grid ) {
                    grid.SelectRowByKeyPress( e.Key );
                }
            } catch ( System.Exception ) {
                // ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown( object sender , KeyEventArgs e ) {
            try {
                // The type check means attaching this to a non-DataGrid does nothing.
                if ( sender is DataGrid grid ) {
                    grid.SelectRowByKeyPress( e.Key );
                }
            } catch ( System.Exception ) {
                // ignored
            }
        }
    }
}
