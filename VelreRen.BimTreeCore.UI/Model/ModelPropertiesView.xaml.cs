namespace VelreRen.BimTreeCore.UI.Model {
    public partial class ModelPropertiesView {
        public ModelPropertiesView() {
            InitializeComponent();
        }
    }
}
