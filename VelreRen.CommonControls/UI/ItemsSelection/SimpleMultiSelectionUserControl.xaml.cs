/*
 * Code-behind that builds the control's XAML-defined layout when constructed.
 */
using System.Windows.Controls;

namespace VelreRen.CommonControls.UI.ItemsSelection;

public partial class SimpleMultiSelectionUserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Loads the XAML markup; named elements are null before this.
        InitializeComponent();
    }
}
