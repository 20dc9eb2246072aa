// Stands in for Syncfusion's Windows Forms controls (namespace Syncfusion.Windows.Forms): ButtonAdv on a plain
// Windows Forms Button, and the event argument types the grids raise. Also the three Syncfusion namespaces the
// code imports without using anything in them.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Windows.Forms
{
    public enum ButtonAppearance { Classic }

    /// <summary>A Button with the look settings the designer writes; they are kept, the button draws as usual.</summary>
    public class ButtonAdv : System.Windows.Forms.Button
    {
        public ButtonAppearance Appearance { get; set; }
        public Color ComboEditBackColor { get; set; }
        public bool IsMouseDown { get; set; }
        public bool UseVisualStyle { get; set; }
    }

    /// <summary>Raised when a grid cell's drop-down closes.</summary>
    public class PopupClosedEventArgs : EventArgs { }
    public delegate void PopupClosedEventHandler(object sender, PopupClosedEventArgs e);

    /// <summary>Raised on a mouse press in a grid, before the grid acts on it.</summary>
    public class CancelMouseEventArgs : CancelEventArgs { }
    public delegate void CancelMouseEventHandler(object sender, CancelMouseEventArgs e);
}

// namespaces that are only imported
namespace Syncfusion.Drawing { public static class SyncfusionDrawingAnchor { } }
namespace Syncfusion.Windows.Forms.Tools.XPMenus { public static class SyncfusionXPMenusAnchor { } }
namespace Syncfusion.Windows.Forms.Grid.Grouping { public static class SyncfusionGroupingAnchor { } }
