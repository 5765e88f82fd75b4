// Types that a preloader constructs only to load this library early; they hold nothing.
namespace VelreRen.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace VelreRen.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace VelreRen.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace VelreRen.Wpf.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace VelreRen.Wpf.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
