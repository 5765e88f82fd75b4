using System.Windows;

#nullable  disable


namespace VelreRen.BimTreeCore.UI.Model {
    /// <summary>
    /// Interaction logic for NavigationTreeView.xaml
    /// </summary>
    public  partial class NavigationTreeView {
        /// <summary>
        /// The tree and its SelectedItemChanged trigger are declared entirely in the XAML.
        /// </summary>
        public NavigationTreeView() {
            InitializeComponent();
        }
    }
}
