/*
 * Keeps a list of pairs, each linking a Revit element to an element inserted for it. Pairs can be
 * added, and the first pair whose inserted element shares a UniqueId with a given element can be
 * removed. Items is a public field that callers can set to null, so the add and delete methods
 * check it first.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace GardeNex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        /// <summary>
        /// Wraps the two elements in a new item, stores it through the other overload and returns
        /// that item to the caller.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement,Element InsertedElement)
        {
            var NewItem = new InsertedElementDataItem();
            NewItem.RelatedElement = RelatedElement;
            NewItem.InsertedElement = InsertedElement;
            AddItem(NewItem);
            return NewItem;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        /// <summary>
        /// Matches by UniqueId, so a different Element object for the same model element is also
        /// found. Only the first match is removed. If nothing matches, the list is left unchanged.
        /// </summary>
        public void Delete(Element Inserted)
        {
            if(Items != null)
            foreach (var item in Items)
            {
                if (item.InsertedElement.UniqueId==Inserted.UniqueId)
                {
                    Items.Remove(item);
                    // Leaving the loop here matters, because continuing a foreach after changing
                    // its list would throw.
                    break;
                }
            }
        }

    }

}
