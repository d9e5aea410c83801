/*
 * Builds parameter entries tagged with fixed GUID strings and lets callers recognise those entries
 * by comparing a uid against the same strings. Display names come from TranslationUtilities, with
 * English text passed as the fallback. The "create shared parameter" GUID is used by two
 * factories, one returning ParamInfo and one returning ParameterInfo.
 */
using ValtaLia.BimCore.Models.Parameters;
using ValtaLia.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace ValtaLia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// These fields are public and not readonly. Both the factories and the Is... checks read
        /// their current values, so reassigning one changes what is built and what is recognised
        /// together.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Carries the same Uid as the ParamInfo above, so IsCreateSharedParamGuid matches entries
        /// from either factory. It has StorageType.None and is flagged Virtual.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
                                                                                          { Virtual = true, Uid = CreateSharedParamGuid };
        }

        /// <summary>
        /// Declares integer storage and read-only, while its Source is Text.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo()
                                  {
                                      Uid = CalculatedSortMarkParamGuid, 
                                      Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                                      Source = BimCore.Enums.ParameterSource.Text, ParamStorageType = StorageType.Integer, IsReadOnly = true
                                  };
        }

        /// <summary>
        /// Uses ordinal, case-sensitive equality, so a lower-case spelling of the same GUID returns
        /// false. A null uid also returns false.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }
        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }
        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
