/*
 * Lists product brand categories, with None as the zero default.
 */
namespace ValtaLia.Wpf.Controls.Converters
{
    public enum ProductBrand
    {
        None,
        ModelingAndDesign,
        DraftingAndDocumentation,
        DesignDataAndExchange,
        Platforms
    }
}
