namespace VelreRen.BimTreeCore.UI.ParametersSelection {
    public partial class AddRemoveItemsControlView {
        public AddRemoveItemsControlView() {
            InitializeComponent();
        }
    }
}
