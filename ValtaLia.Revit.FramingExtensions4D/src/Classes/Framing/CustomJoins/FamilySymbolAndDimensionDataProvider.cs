using ValtaLia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using ValtaLia.Utilities;
using Autodesk.Revit.DB;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;

/// <summary>
/// Класс предоставляет объект типоразмера элемента в зависимости от определения этого элемента и типа соединения
/// </summary>
public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
{
   /// <summary>
   /// Метод определяет тип семейства в зависимости от геометрии указанного точечного элемента и определения ригеля элемента,
   /// взятого из соответствующих типов хрестоматии
   /// </summary>
   /// <param name="groupItem">Точечный элемент, для которого определяется тип</param>
   /// <param name="doc">Документ, в котором происходит расчет</param>
   /// <param name="coreLayerWidth">Ширина слоя соответствующему коду в определении этого элемента</param>
   /// <param name="connectingLayerWidth">Ширина слоя крепления</param>
   /// <returns>Объект типоразмера</returns>
   public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc,
      double coreLayerWidth, double connectingLayerWidth)
   {
      // если задано поворачивать на 90 градусов
      if (groupItem.JoinItemDefinition.Rotate90
          // если надо определять расположение ригеля по поперечинам
          && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining
          // и есть относящиеся к этому элементу поперечины
          && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0)
         )
      {
         #region Определяется ширина конструктива (определения элемента) для текущего кода

         // Keep the definition's own setting so it can be put back after the lookup, since the
         // same definition object is shared through groupItem.
         var isDepthDefinedByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
         // The lookup below runs with depth treated as coming from external sources, sized by the
         // connecting layer width.
         groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;

         var symbol = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
         // Put the saved value back before returning so later lookups on this definition see the
         // original setting.
         groupItem.TypeDefinition.IsDepthDefinedByExternalSources = isDepthDefinedByExternalSources;

         #endregion

         return symbol;
      }

      // Reached when the item is not rotated, its position is not automatic by joining, or the
      // connecting layer width compares equal to zero.
      return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
   }
}
