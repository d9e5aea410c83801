/*
 * Marker interface with no members, implemented by the common, dark and light theme classes.
 */
namespace ValtaLia.Wpf.Styles;

public interface IThemeResources
{
}
