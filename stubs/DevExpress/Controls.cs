// Stand-in for DevExpress.XtraEditors.Controls (editor buttons, border and text-edit styles, the
// button-press event) as ValriNor's settings dialog uses them; written from those callers.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo = 1 }

    public enum BorderStyles { NoBorder, Simple }

    /// <summary>Any value but DisableTextEditor (the default 0 included) leaves the text editable.</summary>
    public enum TextEditStyles { DisableTextEditor = 1 }

    /// <summary>One button on an editor; without a kind it is an ellipsis button.</summary>
    public class EditorButton
    {
        internal readonly ButtonPredefines Kind;
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
