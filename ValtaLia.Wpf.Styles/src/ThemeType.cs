/*
 * Chooses a light or dark theme; Light is the default value.
 */
namespace ValtaLia.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
