using System.Runtime.CompilerServices;
using Ac.Mui;

namespace GardeNex.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// Kept from inlining so GetExecutingAssembly names this assembly's string table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string key, string defaultValue)
        {
            return Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), key, defaultValue);
        }
    }
}
