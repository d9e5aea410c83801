/*
 * Reads a text from this assembly's Strings table for the smart details forms, giving defaultValue
 * when the key or table is missing.
 */
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Resources
{
    public static class SmartDetailsLocalizationUtils
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly reporting this assembly rather than a caller it
        /// could be inlined into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
    }
}
