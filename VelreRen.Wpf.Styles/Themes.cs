namespace VelreRen.Wpf.Styles
{
    internal interface IThemeResources
    {
    }

    internal enum ThemeType
    {
        Light,
        Dark
    }

    internal class CommonTheme : IThemeResources
    {
    }

    internal class LightTheme : IThemeResources
    {
    }

    internal class DarkTheme : IThemeResources
    {
    }

    /// <summary>
    /// Constructed by a preloader only to load this library early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
