namespace ValtaLia.Wpf.Styles;

/// <summary>
/// Light theme class implementing the empty IThemeResources marker interface.
/// </summary>
public class LightTheme : IThemeResources
{
}
