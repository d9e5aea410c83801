/*
 * Keeps mark settings as an observable list of rows, empty at start, so bindings see rows being
 * added or removed.
 */
using System.Collections.ObjectModel;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkConfig
    {
        /// <summary>
        /// One row per stud type.
        /// </summary>
        public ObservableCollection<MarksVm> StudsMarkParameters { get; set; } = [];
    }
}
