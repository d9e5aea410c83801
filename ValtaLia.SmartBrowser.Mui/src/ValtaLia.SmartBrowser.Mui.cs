/*
 * Forwards string lookups and control-text localization to Ac.Mui's Localization, passing this
 * assembly along with each string lookup.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace ValtaLia.SmartBrowser.Mui;
public static class SmartBrowserMui {
  /// <summary>
  /// Not inlined, so GetExecutingAssembly names this assembly rather than a calling assembly that
  /// inlined it.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static string GetString(string mlCode, string defaultValue = "") {
    return Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);
  }
  public static void SetControlsText(System.Windows.Forms.Control container) {
    Localization.SetControlsText(container);
  }
}
public class SmartBrowserMuiHack {
  public SmartBrowserMuiHack() {
  }
}
