/*
 * WPF user control for cut naming settings; its code-behind only loads the layout.
 */
using System.Windows.Controls;

namespace VelreRen.CncWood.ExporterConfiguration.CutsNaming
{
    public partial class CutsNamingView :UserControl
    {
        public CutsNamingView()
        {
            // Builds the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
