/*
 * Checks the fixed uids and captions of the pick-list entries, and the string checks that
 * recognize each uid.
 */
using ValtaLia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using Xunit;

namespace ValtaLia.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void PickListEntries_CarryTheirFixedUidAndCaption()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var createSharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.Equal(("6D0E0173-3C21-4896-B996-9FB0F8EF743B", "<Select Predefined Configuration with Parameter>"), (byConfig.Uid, byConfig.Name));
            Assert.Equal(("9F2B2CB6-2F4E-4915-B0DB-F47B31083911", "<Create New Shared Parameter>"), (createShared.Uid, createShared.Name));
            // Both create-shared constructors give the same uid and caption; the parameter one is
            // also flagged Virtual.
            Assert.Equal(("9F2B2CB6-2F4E-4915-B0DB-F47B31083911", "<Create New Shared Parameter>"), (createSharedParameter.Uid, createSharedParameter.Name));
            Assert.True(createSharedParameter.Virtual);
            Assert.Equal(("954C61B0-1066-4FE2-89EE-4832D32C8857", "Sort Mark Number"), (sortMark.Uid, sortMark.Name));
            Assert.True(sortMark.IsReadOnly);
        }

        [Fact]
        public void UidChecks_AcceptOnlyTheExactUid()
        {
            Assert.True("6D0E0173-3C21-4896-B996-9FB0F8EF743B".IsByConfigParam());
            Assert.True("9F2B2CB6-2F4E-4915-B0DB-F47B31083911".IsCreateSharedParamGuid());
            Assert.True("954C61B0-1066-4FE2-89EE-4832D32C8857".IsCalculatedSortMarkParamGuid());
            // The same uid in lower case is rejected, so the match is exact and case-sensitive.
            Assert.False("6d0e0173-3c21-4896-b996-9fb0f8ef743b".IsByConfigParam());
            // Each check knows only its own uid.
            Assert.False("9F2B2CB6-2F4E-4915-B0DB-F47B31083911".IsCalculatedSortMarkParamGuid());
            // A null string gives false rather than throwing, since the extension method is called
            // on it.
            Assert.False(((string)null).IsCreateSharedParamGuid());
        }
    }
}
