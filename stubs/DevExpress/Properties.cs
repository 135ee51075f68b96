// Stand-in for the DevExpress editors' Properties objects (buttons, caption, spin limits, mask,
// combo items) as ValriNor's settings dialog uses them; written from those callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; Begin/EndInit bracket the designer's assignments.</summary>
    public class EditProperties : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckProperties : EditProperties
    {
        readonly CheckEdit owner;
        internal CheckProperties(CheckEdit owner) { this.owner = owner; }
        /// <summary>The text shown beside the box.</summary>
        public string Caption { get => owner.Text; set => owner.Text = value; }
    }

    /// <summary>The buttons list; an editor that shows its buttons hears of each one added.</summary>
    public class EditorButtons : List<EditorButton>
    {
        internal Action<EditorButton> Added;
        public new void AddRange(IEnumerable<EditorButton> buttons)
        {
            foreach (EditorButton b in buttons) { Add(b); Added?.Invoke(b); }
        }
    }

    public class ButtonProperties : EditProperties
    {
        public EditorButtons Buttons { get; } = new EditorButtons();
    }

    /// <summary>Spin limits: MinValue = MaxValue = 0 means no limit.</summary>
    public class SpinProperties : ButtonProperties
    {
        readonly Action changed;
        decimal increment = 1, min, max;
        bool isFloat = true;
        internal SpinProperties(Action changed) { this.changed = changed; Mask = new DevExpress.Utils.SpinMask(changed); }
        public decimal Increment { get => increment; set { increment = value; changed(); } }
        public bool IsFloatValue { get => isFloat; set { isFloat = value; changed(); } }
        public decimal MinValue { get => min; set { min = value; changed(); } }
        public decimal MaxValue { get => max; set { max = value; changed(); } }
        public DevExpress.Utils.SpinMask Mask { get; }
    }

    public class ComboProperties : ButtonProperties
    {
        readonly ComboBoxEdit owner;
        internal ComboProperties(ComboBoxEdit owner) { this.owner = owner; Items = new DevExpress.Data.Filtering.ComboItems(owner); }
        public DevExpress.Data.Filtering.ComboItems Items { get; }
        public TextEditStyles TextEditStyle
        {
            get => owner.box.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : 0;
            set => owner.box.DropDownStyle = value == TextEditStyles.DisableTextEditor ? System.Windows.Forms.ComboBoxStyle.DropDownList : System.Windows.Forms.ComboBoxStyle.DropDown;
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>A spin editor's display mask; "N.." shows group separators.</summary>
    public class SpinMask
    {
        readonly Action changed;
        string mask = "";
        internal SpinMask(Action changed) { this.changed = changed; }
        public string EditMask { get => mask; set { mask = value ?? ""; changed(); } }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A combo's items; after each addition the editor selects the item equal to its EditValue.</summary>
    public class ComboItems
    {
        readonly DevExpress.XtraEditors.ComboBoxEdit owner;
        internal ComboItems(DevExpress.XtraEditors.ComboBoxEdit owner) { this.owner = owner; }
        public void Add(object item) { owner.box.Items.Add(item); owner.MatchEditValue(); }
        public void AddRange(object[] items) { owner.box.Items.AddRange(items); owner.MatchEditValue(); }
    }
}
