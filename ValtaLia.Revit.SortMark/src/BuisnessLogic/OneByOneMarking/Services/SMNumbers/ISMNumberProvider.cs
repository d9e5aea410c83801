/*
 * Defines a value-provider contract over DataRow input and output, with a settable result column
 * name and a serializable string-to-integer dictionary.
 */
using System.Data;
using ValtaLia.Common.ValueProviders.Interfaces;
using ValtaLia.Utilities.SerializationUtils;

namespace ValtaLia.Revit.SortMark.BuisnessLogic.OneByOneMarking.Services.SMNumbers;

public interface ISMNumberProvider: IValueProvider<DataRow, DataRow>
{
    string ResultColumn { get; set; }
    SerializableDictionary<string, int> LastNumbers { get; set; }
}
