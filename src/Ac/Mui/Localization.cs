using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Looks texts up in an assembly's string table, the resources named "[assembly name].Strings",
    /// in the current Language; the default value is given where the table or the key is missing.
    /// </summary>
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> Tables = new ConcurrentDictionary<Assembly, ResourceManager>();

        public static string Language { get; set; } = "en";

        public static string GetString(Assembly assembly, string mlCode, string defaultValue)
        {
            var table = Tables.GetOrAdd(assembly, a => new ResourceManager(a.GetName().Name + ".Strings", a));
            try
            {
                return table.GetString(mlCode, CultureInfo.GetCultureInfo(Language)) ?? defaultValue;
            }
            catch (MissingManifestResourceException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Kept from inlining so the calling assembly is the one whose table is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// The container and every control nested in it get the text their Name has in the table of
        /// the container's assembly; the others keep theirs.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, assembly);
            }
        }
    }
}
