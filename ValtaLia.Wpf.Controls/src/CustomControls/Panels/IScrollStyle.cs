/*
 * Declares the options for scroll direction and for where spacing is placed around items.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace ValtaLia.Wpf.Controls.CustomControls.Panels
{
    public enum ScrollDirection { Vertical, Horizontal }
    public enum SpacingMode { None, Uniform, BetweenItemsOnly, StartAndEndOnly }
}
