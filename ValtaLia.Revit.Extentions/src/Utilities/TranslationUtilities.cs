/*
 * Reads a text from this assembly's Strings table, giving defaultValue when the key or the table
 * is missing.
 */
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace ValtaLia.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly reporting this assembly, not a caller this method
        /// could be inlined into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
    }
}
