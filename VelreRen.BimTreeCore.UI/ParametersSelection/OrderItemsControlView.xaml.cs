namespace VelreRen.BimTreeCore.UI.ParametersSelection {
    public partial class OrderItemsControlView {
        public OrderItemsControlView() {
            InitializeComponent();
        }
    }
}
