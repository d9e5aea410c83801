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
            Assert.Equal("noSuchKey", Localization.GetString("noSuchKey"));
        }

        [Fact]
        public void SmartBrowserMui_ReadsItsOwnAssemblysTable()
        {
            Assert.Equal("x", SmartBrowserMui.GetString("menuItemSortElements", "x"));
        }

        [Fact]
        public void SetControlsText_TranslatesNestedKeysAndLeavesOtherTexts()
        {
            using (var form = new Form { Text = "menuItemSortElements" })
            {
                var panel = new Panel { Text = "Plain" };
                var button = new Button { Text = "menuItemSortElements" };
                panel.Controls.Add(button);
                form.Controls.Add(panel);

                SmartBrowserMui.SetControlsText(form);

                Assert.Equal(("Sort Elements", "Plain", "Sort Elements"), (form.Text, panel.Text, button.Text));
            }
        }
    }
}
