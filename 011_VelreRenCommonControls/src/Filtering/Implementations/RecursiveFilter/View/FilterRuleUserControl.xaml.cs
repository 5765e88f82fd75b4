using System.Windows;
using System.Windows.Controls;
using VelreRen.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using VelreRen.CommonControls.Filtering.Implementations.RecursiveFilter.ViewModel;
using Ac.Mui.Views;
using VelreRen.Common.Services;
using VelreRen.Repository;
using VelreRen.Repository.Bim360;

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
