using System.Windows;
using System.Windows.Controls;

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
