using System.Windows;
using System.Windows.Controls;

namespace VelreRen.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Logique d'interaction pour FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl
{
    public FilterSetUserControlAutoSize()
    {
        // Loads the XAML, whose markup is an empty Grid, like the fixed-size variant.
        InitializeComponent();
    }
}
