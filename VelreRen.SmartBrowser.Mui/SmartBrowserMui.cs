/*
 * Forwards localization lookups and control-text filling to Ac.Mui.Localization, each time passing
 * an assembly along with the key.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace VelreRen.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Not inlined, so GetExecutingAssembly stays this assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// Not inlined, so GetCallingAssembly names this method's direct caller, not one further
        /// up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);
        }

        public static void SetControlsText(Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }
}
