namespace VelreRen.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView
{
    public ListViewItemSelectionView()
    {
        // Builds the XAML ListView and its double-click trigger; without it the control stays
        // empty.
        InitializeComponent();
    }
}
