/*
 * Runs AdditionalDetailsService.SelectAndInsert with the stored form whenever Revit raises the
 * external event, and discards any exception that call throws.
 */
#region Namespaces

using Autodesk.Revit.UI;

#endregion

// ReSharper disable once CheckNamespace
namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails;

public class AdditionalDetailsServiceSelectAndInsertEventHandler : IExternalEventHandler
{
    #region Fields

    /// <summary>
    /// Set once in the constructor and passed unchanged to every Execute call.
    /// </summary>
    private DetailsOnVerticalFace _form;

    #endregion

    #region Constructors

    public AdditionalDetailsServiceSelectAndInsertEventHandler(DetailsOnVerticalFace form)
    {
        _form = form;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Revit calls this in API context after the owning external event is raised.
    /// </summary>
    public void Execute(UIApplication app)
    {
        try
        {
            try
            {
                AdditionalDetailsService.SelectAndInsert(_form);
            }
            catch
            {
                // ignored
            }
        }
        catch
        {
            // ignored
        }
    }

    public string GetName()
    {
        // Revit uses this fixed text to identify the handler.
        return "AdditionalDetailsServiceSelectAndInsertEventHandler";
    }

    #endregion
}
