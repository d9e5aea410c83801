/*
 * Holds brace items with shared settings and a boundary, and passes beam collection and removal to
 * each item. An exception from one item is swallowed so the rest still run.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups {
	public class BraceGroup {
        public List<BraceGroupItem> Items { get; set; } = [];
		
		public BraceGroup() { }
		public BraceGroup(BraceGroupSettings settings, BraceGroupBoundary boundary) {
			Settings = settings;
			Boundary = boundary;
		}
		
		public BraceGroupSettings Settings { get; set; }
		public BraceGroupBoundary Boundary { get; set; }
		
		/// <summary>
		/// Beams are appended in Items order. An item that throws adds nothing, and null Items
		/// gives an empty list.
		/// </summary>
		public List<FamilyInstance> GetAllBeams(Document doc) {
			
			List<FamilyInstance> list = [];
			try {
				if (Items is not null) {
					foreach (BraceGroupItem brace in Items) {
						try {
							list.AddRange(brace.GetAllBeams(doc));
						}
						catch { }
					}
				}
			}
			catch { }
			return list;
		}
		
		public void RemoveAllBeams(Document doc) {
			try {
				if (Items is not null) {
					foreach (BraceGroupItem brace in Items) {
						try {
							brace.RemoveAllBeams(doc);
						}
						catch { }
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// A group without a boundary is invalid. Otherwise validity comes from the boundary's
		/// presence check.
		/// </summary>
		public bool IsValid(Document doc) {
			if (Boundary is not null) {
				return Boundary.IsBoundaryElementsPresent(doc);
			}
			return false;
		}
	}
}
