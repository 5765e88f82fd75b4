/*
 * Keeps pairs that link a related Revit element to an inserted one; pairs are added through
 * AddItem and removed by the inserted element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace VelreRen.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        /// <summary>
        /// Builds the pair, adds it through the other overload and returns it.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var dataItem = new InsertedElementDataItem();
            dataItem.RelatedElement = RelatedElement;
            dataItem.InsertedElement = InsertedElement;
            AddItem(dataItem);
            return dataItem;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field and may be null, so it is recreated here; duplicate pairs
            // are not checked.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if(Items!=null)
            {
                foreach(var existing in Items)
                {
                    if(existing.InsertedElement.UniqueId==Inserted.UniqueId)
                    {
                        // Returning at once stops the foreach before it reads the changed list, so
                        // only the first match is removed.
                        Items.Remove(existing);
                        return;
                    }
                }
            }
        }

    }
}
