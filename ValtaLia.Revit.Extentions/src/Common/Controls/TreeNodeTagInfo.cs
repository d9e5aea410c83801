/*
 * Carries the Revit category, family and type ids plus an optional preview bitmap for one tree
 * node, so a tree control can read them back from the node's tag; every value is set through a
 * constructor or a plain setter with no checks.
 */
using Autodesk.Revit.DB;

namespace ValtaLia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        /// <summary>
        /// Null means no preview was supplied for this node.
        /// </summary>
        private System.Drawing.Bitmap? _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;


        /// <summary>
        /// особая метка, говорящая о том, что данная категория не должна иметь картинки к себе
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Use this overload when no family applies: _familyId is never assigned here, so FamilyId
        /// stays null until set.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap? image)
        {
            _categoryId = catId;
            _typeId = typeId;

            _previewImage = image;

        }
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap? image)
        {
            _categoryId = catId;

            _typeId = typeId;
            _familyId = famId;

            _previewImage = image;

        }
        /// <summary>
        /// The setters let a tag be re-pointed after construction without creating a new instance.
        /// </summary>
        public ElementId TypeId
        {
            get => this._typeId;

            set => this._typeId = value;

        }
        public ElementId FamilyId
        {
            get => this._familyId;

            set => this._familyId = value;
        }
        public System.Drawing.Bitmap? PreviewImage
        {
            get => this._previewImage;

            set => this._previewImage = value;
        }

        public ElementId CategoryId
        {
            get => this._categoryId;
            set => this._categoryId = value;

        }

    }


}
