/*
 * WPF user control for detail export settings, with no logic beyond loading its layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace VelreRen.CncWood.ExporterConfiguration.DetailsExport
{
    public partial class DetailExportSettingsView : UserControl
    {
        public DetailExportSettingsView()
        {
            // Builds the markup-declared controls and hooks up their named fields.
            InitializeComponent();
        }
    }
}
