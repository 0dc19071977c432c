using System;
using System.Reflection;

namespace DALRERIX.Utilities
{
    /// <summary>
    /// Reads the descriptive attributes of an assembly.
    /// </summary>
    public static class AssemblyInfo
    {
        /// <summary>
        /// The assembly's title, or its name when it has no title attribute.
        /// </summary>
        public static string AssemblyTitle(Assembly assembly)
        {
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            if (title != null && string.IsNullOrEmpty(title.Title) == false)
                return title.Title;
            return assembly.GetName().Name;
        }

        public static string AssemblyVersion(Assembly assembly)
        {
            return assembly.GetName().Version.ToString();
        }

        public static string AssemblyDescription(Assembly assembly)
        {
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
            return description == null ? string.Empty : description.Description;
        }

        public static string AssemblyCopyright(Assembly assembly)
        {
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));
            return copyright == null ? string.Empty : copyright.Copyright;
        }
    }
}
