using System.Windows.Controls;

namespace VelreRen.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Logique d'interaction pour FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : UserControl
{
    public FilterSetUserControl()
    {
        // Loads the XAML, which declares only an empty Grid.
        InitializeComponent();
    }
}
