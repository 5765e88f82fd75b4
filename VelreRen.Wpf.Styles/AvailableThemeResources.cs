/*
 * Holds the theme resource sets: one common set shared by every theme, plus a dictionary mapping
 * each ThemeType to its own set, filled by the constructor.
 */
using System.Collections.Generic;

namespace VelreRen.Wpf.Styles
{
    /// <summary>
    /// available theme resources数据类
    /// </summary>
    internal class AvailableThemeResources
    {
        /// <summary>
        ///共用的<br/>
        /// 如不必须<br/>
        /// 可用DynamicResource
        /// </summary>
        public IThemeResources CommonResources { get; set; }

        /// <summary>
        /// 主题对应资源集合
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws on a duplicate key, so each ThemeType may be registered only
            // once here.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
