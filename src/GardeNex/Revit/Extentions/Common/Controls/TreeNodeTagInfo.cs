/*
 * Bundles a category id, a family id, a type id and a preview bitmap into one mutable object, each
 * of them readable and replaceable through a property.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace GardeNex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;

        private Bitmap _previewImage;

        private ElementId _typeId;

        /// <summary>
        /// Stays null when the three-argument constructor is used, so callers reading FamilyId must
        /// allow for null.
        /// </summary>
        private ElementId _familyId;

        /// <summary>
        /// Defaults to false and is not derived from PreviewImage; a null bitmap does not set it.
        /// </summary>
        public bool NoImage { get; set; } = false;

        /// <summary>
        /// Leaves FamilyId null.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes before the type id; both are ElementId, so swapping the arguments
        /// still compiles.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                _typeId = value;
            }
        }

        public ElementId FamilyId
        {
            get
            {
                return _familyId;
            }
            set
            {
                _familyId = value;
            }
        }

        /// <summary>
        /// Holds the caller's Bitmap reference without copying it, so disposing that bitmap
        /// elsewhere affects this object too.
        /// </summary>
        public  Bitmap PreviewImage
        {
            get
            {
                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }

        public ElementId CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                _categoryId = value;
            }
        }
    }
}
