/*
 * Theme class implementing the empty IThemeResources marker interface.
 */
namespace ValtaLia.Wpf.Styles;

public class CommonTheme : IThemeResources
{
}
