using System.Windows;

namespace VelreRen.CommonControls.LoadFamilies;

/// <summary>
/// Logique d'interaction pour MultiSelectItemsControlListView.xaml
/// </summary>
public partial class MultiSelectItemsControlListView
{

    public MultiSelectItemsControlListView()
    {
        // Must run first, because lvProvidedLibraries stays null until the XAML is loaded.
        InitializeComponent();

    }
    
}
