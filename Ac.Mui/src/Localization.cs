using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Reads the string table ("Strings") embedded in an assembly, in the current UI culture.
    /// </summary>
    public static class Localization
    {
        public static string GetString(Assembly assembly, string mlCode, string defaultValue = "")
        {
            try
            {
                var text = new ResourceManager(assembly.GetName().Name + ".Strings", assembly).GetString(mlCode, CultureInfo.CurrentUICulture);
                if (text != null)
                    return text;
            }
            catch (MissingManifestResourceException)
            {
            }
            return defaultValue;
        }

        public static string GetString(string mlCode, string defaultValue)
        {
            return GetString(typeof(Localization).Assembly, mlCode, defaultValue);
        }

        public static string GetString(string mlCode)
        {
            return GetString(mlCode, mlCode);
        }

        /// <summary>
        /// Replaces, in the container and every nested control, a Text that is a key of the table.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Text);
            foreach (Control control in container.Controls)
            {
                SetControlsText(control);
            }
        }
    }
}
