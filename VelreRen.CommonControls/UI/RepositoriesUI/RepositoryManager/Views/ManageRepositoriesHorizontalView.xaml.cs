namespace VelreRen.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

public partial class ManageRepositoriesHorizontalView
{
    public ManageRepositoriesHorizontalView()
    {
        InitializeComponent();
    }
}
