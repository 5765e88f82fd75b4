using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts by code from an assembly's Strings.&lt;language&gt;.resx, read as the resource
    /// &lt;AssemblyName&gt;.Strings. A missing table or text gives the default value.
    /// </summary>
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        private static readonly ConcurrentDictionary<Assembly, ResourceManager> ResourceManagers = new();

        /// <summary>
        /// A null language means Language. The two flags are taken and not used.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, string language, bool reserved1, bool reserved2)
        {
            try
            {
                var resources = ResourceManagers.GetOrAdd(assembly, key => new ResourceManager(key.GetName().Name + ".Strings", key));
                return resources.GetString(mlCode, CultureInfo.GetCultureInfo(language ?? Language)) ?? defaultValue;
            }
            catch (MissingManifestResourceException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The text, else defaultValue, else the name itself, formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments, string defaultValue, string language, bool reserved1, bool reserved2)
        {
            return string.Format(GetString(assembly, name, defaultValue ?? name, language, reserved1, reserved2), arguments);
        }

        /// <summary>
        /// Looks up against the calling assembly, so it must not be inlined into its caller's caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// Every control under the container gets the text found for its Name in the container's
        /// assembly; a control with no text keeps its own.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control parent, Assembly assembly)
        {
            foreach (Control control in parent.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
                SetControlsText(control, assembly);
            }
        }
    }
}
