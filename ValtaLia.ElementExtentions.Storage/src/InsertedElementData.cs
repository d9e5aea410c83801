using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ValtaLia.ElementExtentions.StorageClasses
{
    //класс для хранения данных об элементах, вставленных в существующую систему
    //с целью отслеживания номенклатурных элементов, штатно не включаемых в спецификацию при импорте IFC
    public class InsertedElementData
    {
        //список объектов, к которым привязаны дополнительные вставленные элементы
        public List<InsertedElementDataItem> Items;

        public InsertedElementData() 
        { 
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field and may have been set to null.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }



        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Matched by UniqueId, so another Element instance of the same model element
                    // also matches.
                    if (item.InsertedElement.UniqueId ==Inserted.UniqueId)
                    {
                        // Return right after removing, because continuing the foreach over a
                        // changed list would throw InvalidOperationException; only the first
                        // matching entry goes.
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }

    }
}
