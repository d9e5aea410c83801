/*
 * Checks that the attribute description wraps a key's text, or the default for a missing key, in
 * the given prefix and postfix.
 */
using ValtaLia.SplitExtentions.HelperClasses;
using Xunit;

namespace ValtaLia.Tests
{
    public class SplitExtentionsTests
    {
        [Fact]
        public void Description_WrapsTheKeysTextInPrefixAndPostfix()
        {
            Assert.Equal("[Sort Elements]", new LocalizedAttributeSplitExtensions("menuItemSortElements", "x", "[", "]").Description);
        }

        [Fact]
        public void Description_UsesTheDefaultForAMissingKeyAndReadsNullAffixesAsEmpty()
        {
            // Null affixes read as empty, the same as leaving them out.
            Assert.Equal("Fallback", new LocalizedAttributeSplitExtensions("noSuchKey", "Fallback", null, null).Description);
            Assert.Equal("Fallback", new LocalizedAttributeSplitExtensions("noSuchKey", "Fallback").Description);
        }
    }
}
