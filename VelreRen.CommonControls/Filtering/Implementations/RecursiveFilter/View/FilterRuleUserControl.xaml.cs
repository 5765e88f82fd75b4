using System.Windows;
using System.Windows.Controls;

namespace VelreRen.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Logique d'interaction pour FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl
{
    public FilterRuleUserControl()
    {
        // Creates cbSearchBy, cbFilterCriterias and tbSearch from the XAML, and they are null
        // before this call.
        InitializeComponent();
    }
}
