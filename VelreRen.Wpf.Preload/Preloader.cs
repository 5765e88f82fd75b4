using VelreRen.Microsoft.Xaml.Behaviors.Media;
using Ac.WpfControls;
using VelreRen.Wpf.Common;
using VelreRen.Wpf.Controls;
using VelreRen.Wpf.Extensions;
using VelreRen.Wpf.Styles;
// ReSharper disable All

namespace VelreRen.Wpf.Preload;

/// <summary>
/// Each object is created only to force its assembly to load and is never used; dropping one
/// reintroduces that library's first-use delay.
/// </summary>
public static class Preloader {
    public static void Load() {
        new Extensions.WpfStylesPreload();
        new Styles.WpfStylesPreload();
        new Controls.Preload();
        new Common.Preload();
        // No preload type is used for these; constructing a control stands in for loading its
        // library.
        new IntegerUpDown();
        new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        new HelpWindow.ToolTipModlessWindow.HelpItem();
        new PlaySoundAction();
    }
}
