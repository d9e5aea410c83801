/*
 * Pairs additional plate settings with an optional connection block, and reads common type
 * information from that block's first definition item.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;

using System.Linq;
using DataClasses.DefaultConfig;
using Joins.CustomFramingJoins.Model;

public class PlateSettings
{
    public PlateAdditionalSettings Settings { get; set; } = new PlateAdditionalSettings();
    public CustomConnectionBase? Block { get; set; }

    /// <summary>
    /// Returns null when Block, Definition, Items or TypeDefinition is null, or when Items is
    /// empty.
    /// </summary>
    public CommonTypeInfoBase? GetFirstCommonTypeInfoBase() {
        return Block
            ?.Definition
            ?.Items
            ?.FirstOrDefault()
            ?.TypeDefinition
            ?.ToCommonTypeInfoBase();
    }
}
