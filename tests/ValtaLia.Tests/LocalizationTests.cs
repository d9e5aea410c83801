/*
 * Tests text lookup: a key's text or the given default, a per-assembly table that lacks the key,
 * and recursive translation of a form's nested controls in a separate application domain.
 */
using System;
using System.Windows.Forms;
using Ac.Mui;
using ValtaLia.SmartBrowser.Mui;
using Xunit;

namespace ValtaLia.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void GetString_GivesTheTextOfAKeyOrTheDefault()
        {
            Assert.Equal("Sort Elements", Localization.GetString("menuItemSortElements"));
            Assert.Equal("Sort Elements", Localization.GetString("menuItemSortElements", "x"));
            Assert.Equal("x", Localization.GetString("noSuchKey", "x"));
            // With no default, a missing key returns the key.
            Assert.Equal("noSuchKey", Localization.GetString("noSuchKey"));
        }

        [Fact]
        public void SmartBrowserMui_ReadsItsOwnAssemblysTable()
        {
            // This table does not hold the key, so the default is returned although the shared
            // lookup knows it.
            Assert.Equal("x", SmartBrowserMui.GetString("menuItemSortElements", "x"));
        }

        [Fact]
        public void SetControlsText_TranslatesNestedKeysAndLeavesOtherTexts()
        {
            // The form and the button inside the panel hold keys and are translated; the panel's
            // Plain is not a key and stays as it is.
            Assert.Equal(new[] { "Sort Elements", "Plain", "Sort Elements" }, NestedFormTexts.InFreshDomain());
        }

        /// <summary>
        /// Mono's WinForms opens the X display once per application domain, and under the test host
        /// that open now and then fails; a failed open is tried again in a new domain.
        /// </summary>
        public class NestedFormTexts : MarshalByRefObject
        {
            public static string[] InFreshDomain()
            {
                // Up to three domains are tried: the filter passes a type initialization failure
                // on to the next attempt only while attempt is below 3, so a third failure is
                // thrown.
                for (int attempt = 1; ; attempt++)
                {
                    var domain = AppDomain.CreateDomain(nameof(NestedFormTexts) + attempt, null, AppDomain.CurrentDomain.SetupInformation);
                    try
                    {
                        // Deriving from MarshalByRefObject keeps the instance in the new domain,
                        // so Translate and its WinForms setup run there and only the string array
                        // comes back.
                        return ((NestedFormTexts)domain.CreateInstanceAndUnwrap(typeof(NestedFormTexts).Assembly.FullName, typeof(NestedFormTexts).FullName)).Translate();
                    }
                    catch (TypeInitializationException) when (attempt < 3)
                    {
                    }
                }
            }

            public string[] Translate()
            {
                using (var form = new Form { Text = "menuItemSortElements" })
                {
                    var panel = new Panel { Text = "Plain" };
                    var button = new Button { Text = "menuItemSortElements" };
                    panel.Controls.Add(button);
                    form.Controls.Add(panel);

                    SmartBrowserMui.SetControlsText(form);

                    return new[] { form.Text, panel.Text, button.Text };
                }
            }
        }
    }
}
