/*
 * Contract that returns suggestion items matching a filter string, as a non-generic sequence.
 */
using System.Windows.Controls;

namespace ValtaLia.Wpf.Controls.CustomControls.TextBoxes
{
    public interface ISuggestionProvider
    {
        System.Collections.IEnumerable GetSuggestions(string filter);
    }
}
