/*
 * Holds a list view item with its current position, default position and checked state, translates
 * three parameter group names for non-English languages, and sorts those item records by default
 * position. The sorter reads only defaultIndex, so currentIndex and check have no effect on the
 * order it produces.
 */
using Ac.Mui;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace GardeNex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        /// <summary>
        /// The only field the default-index sorter compares.
        /// </summary>
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        /// <summary>
        /// Returns the input unchanged when the language is "en" or when the name is not one of
        /// three exact, case-sensitive matches; otherwise it returns a localized label for that
        /// name.
        /// </summary>
        public static string TranslateGroupField(string value)
        {
            if (Localization.Language == "en")
            {
                return value;
            }
            else
            {
                if (value == "Identity Data")
                {
                    return Localization.GetString("labelIdentityData", "Identity Data.");
                }
                else if (value == "Other")
                {
                    return Localization.GetString("labelOther", "Other.");
                }
                else if (value == "Graphics")
                {
                    return Localization.GetString("labelGraphics", "Graphics.");
                }
                else
                {
                    return value;
                }
            }
        }
    }

    /// <summary>
    /// ListViewItemSorter used only to order the list by default indexes
    /// </summary>
    public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
    {
        /// <summary>
        /// Sorts in ascending order of defaultIndex, so defaults 3 and 1 give a positive result and
        /// the second record goes first.
        /// </summary>
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
