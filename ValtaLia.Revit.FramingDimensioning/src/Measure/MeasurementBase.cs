using ValtaLia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using ValtaLia.Geometry.Extensions;

namespace ValtaLia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        #region Properties
        /// <summary>
        /// Direction of the measurement for sloped-stringer framing
        /// </summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        /// <summary>
        /// Direction perpendicular to real measurement direction for sloped-stringer framing
        /// </summary>
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        /// <summary>
        /// Flips the sloped dimension
        /// </summary>
        public bool FlipDimension { get; set; }
        /// <summary>
        /// The measurement line
        /// </summary>
        public virtual Line MeasureLine { get; set; }
        /// <summary>
        /// Vector of the stations or faces defining the dimension points
        /// </summary>
        public virtual ReferenceArray References { get; set; }
        /// <summary>
        /// List of the duplicate references
        /// </summary>
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        /// <summary>
        /// Measurement Direction
        /// </summary>
        public virtual XYZ Direction { get; set; }
        /// <summary>
        /// The measurement category
        /// </summary>
        public MeasurementCategory MeasurementCategoryType { get; set; }
        /// <summary>
        /// Measurement group name
        /// </summary>
        public string Tag { get; set; }
        #endregion
        #region Construector
        public MeasurementBase()
        {
            // Initialize assigns the virtual References, DuplicateReferences and Direction
            // setters, so a derived override of those setters runs here, before the derived
            // constructor body.
            Initialize();
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Initialize
        /// </summary>
        private void Initialize()
        {
            // Collections start empty rather than null, so callers can add references without null
            // checks.
            References = new ReferenceArray();
            // Keyed by string, so a second reference under the same key must replace the first or
            // be skipped.
            DuplicateReferences = [];
            // Starts as the zero vector, not null, and means no direction until one is set.
            Direction = XYZ.Zero;
        }
        /// <summary>
        /// Moves the measure line to a given point
        /// </summary>
        /// <param name="point">Location</param>
        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine is never set by the constructor, so a line must be assigned before this
            // is called.
            MeasureLine = MeasureLine.MoveTo(point);
        }
        /// <summary>
        /// Returns true if the measurement category is sloped and false otherwise
        /// </summary>
        /// <returns>Sloped category</returns>
        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts; the sloped-stringer direction properties are never
            // set here and stay null until assigned.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
        #endregion
    }
}
