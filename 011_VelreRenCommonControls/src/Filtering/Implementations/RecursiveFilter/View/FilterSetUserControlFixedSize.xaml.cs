using System.Windows;
using System.Windows.Controls;
using VelreRen.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using VelreRen.CommonControls.Filtering.Implementations.RecursiveFilter.ViewModel;

namespace VelreRen.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Logique d'interaction pour FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize : UserControl
{
    public FilterSetUserControlFixedSize()
    {
        // Loads the XAML, whose markup is an empty Grid, the same as the auto-size variant.
        InitializeComponent();
    }
}
