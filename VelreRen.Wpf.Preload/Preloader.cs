using VelreRen.Microsoft.Xaml.Behaviors.Media;
using Ac.WpfControls;
using VelreRen.Wpf.Common;
using VelreRen.Wpf.Controls;
using VelreRen.Wpf.Extensions;
using VelreRen.Wpf.Styles;
// ReSharper disable All

namespace VelreRen.Wpf.Preload;

/// <summary>
/// Each object exists only to force its assembly to load, so the variables are never read; dropping
/// one reintroduces that library's first-use delay.
/// </summary>
public static class Preloader {
    public static void Load() {
        var b01 = new Extensions.WpfStylesPreload();
        var b02 = new Styles.WpfStylesPreload();
        var b03 = new Controls.Preload();
        var b04 = new Common.Preload();
        // No preload type is used for these; constructing a control stands in for loading its
        // library.
        var b05 = new IntegerUpDown();
        var b06 = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        var b08 = new HelpWindow.ToolTipModlessWindow.HelpItem();
        var b14 = new PlaySoundAction();
    }
}
