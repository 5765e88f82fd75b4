using System.Reflection;

namespace VelreRen.CncWood.Utilities;

public static class CurrentPackage
{
    /// <summary>
    /// The CncWood assembly's product name and version.
    /// </summary>
    public static class Component
    {
        public static string DisplayName => typeof(CurrentPackage).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        public static string DisplayVersion => typeof(CurrentPackage).Assembly.GetName().Version.ToString();
    }
}
