using System.Windows;

namespace VelreRen.CommonControls.LoadFamilies;

/// <summary>
/// Logique d'interaction pour MultiSelectItemsWithButtonControl.xaml
/// </summary>
public partial class MultiSelectItemsWithButtonControl
{
    public MultiSelectItemsWithButtonControl()
    {
        // Loads the XAML, and dgPersonalLibrary is null until this call returns, so use it only
        // afterwards.
        InitializeComponent();

    }
}
