/*
 * Defines which side, left or right, an icon is placed on.
 */
using System.Windows;
using System.Windows.Controls;

namespace ValtaLia.Wpf.Controls.CustomControls.TextBoxes
{
    public enum IconPlacement
    {
        Left,
        Right
    }
}
