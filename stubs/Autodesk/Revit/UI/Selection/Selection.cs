// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    /// <summary>
    /// The user's part: SetElementIds selects, QueuePick is the user's next pick. A pick with nothing
    /// queued is cancelled, as when the user presses Escape.
    /// </summary>
    public class Selection
    {
        private readonly List<ElementId> _ids = new List<ElementId>();
        private readonly Queue<Reference> _picks = new Queue<Reference>();

        public ICollection<ElementId> GetElementIds() => new List<ElementId>(_ids);

        public void SetElementIds(ICollection<ElementId> elementIds)
        {
            _ids.Clear();
            _ids.AddRange(elementIds);
        }

        public void QueuePick(Reference reference) => _picks.Enqueue(reference);

        public Reference PickObject(ObjectType objectType)
        {
            if (_picks.Count == 0)
                throw new Autodesk.Revit.Exceptions.OperationCanceledException();
            return _picks.Dequeue();
        }
    }
}
