// Stand-in for the DevExpress.XtraEditors controls (label, button, group, check, spin, colour,
// combo and button editors) that ValriNor's settings dialog uses; plain WinForms, written
// from those callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
        }
    }

    public class SimpleButton : Button { }

    /// <summary>A captioned container (Text is the caption); radio buttons in it form one choice.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A check box whose EditValue is its Checked state and whose text is Properties.Caption.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new CheckProperties(this); }
        public CheckProperties Properties { get; }
        public object EditValue { get => Checked; set => Checked = Convert.ToBoolean(value); }
    }

    /// <summary>
    /// A number editor. Code may set any value, before or outside the limits, without an error;
    /// the up/down arrows and typing keep within MinValue..MaxValue unless both are 0 (no limit).
    /// Every change of Value, from code or from the user, raises EditValueChanged.
    /// </summary>
    public class SpinEdit : Control
    {
        readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill };
        decimal value;
        bool syncing;

        public SpinEdit()
        {
            Properties = new SpinProperties(Sync);
            Controls.Add(box);
            box.ValueChanged += (s, e) => { if (!syncing) Value = box.Value; };
            Sync();
        }

        public SpinProperties Properties { get; }
        public event EventHandler EditValueChanged;
        public object EditValue { get => value; set => Value = Convert.ToDecimal(value); }

        public decimal Value
        {
            get => value;
            set
            {
                if (this.value == value) return;
                this.value = value;
                Sync();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        static int Scale(decimal d) => (decimal.GetBits(d)[3] >> 16) & 0xFF;

        void Sync()
        {
            SpinProperties p = Properties;
            bool bounded = p.MinValue != 0 || p.MaxValue != 0;
            syncing = true;
            box.DecimalPlaces = p.IsFloatValue ? Math.Min(6, Math.Max(2, Math.Max(Scale(value), Scale(p.Increment)))) : 0;
            box.ThousandsSeparator = p.Mask.EditMask.StartsWith("N");
            box.Increment = p.Increment;
            box.Minimum = bounded ? Math.Min(p.MinValue, value) : decimal.MinValue;
            box.Maximum = bounded ? Math.Max(p.MaxValue, value) : decimal.MaxValue;
            box.Value = value;
            syncing = false;
        }
    }

    /// <summary>A text box with the buttons of Properties.Buttons; pressing one raises ButtonClick.</summary>
    public class ButtonEdit : Control
    {
        internal readonly TextBox box = new TextBox { Dock = DockStyle.Fill };

        public ButtonEdit()
        {
            Properties = new ButtonProperties();
            Controls.Add(box);
            Properties.Buttons.Added = b =>
            {
                var btn = new Button { Dock = DockStyle.Right, Width = 22, Text = b.Kind == ButtonPredefines.Combo ? "▼" : "…" };
                btn.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b));
                Controls.Add(btn);
            };
        }

        public ButtonProperties Properties { get; }
        public event ButtonPressedEventHandler ButtonClick;
        public override string Text { get => box.Text; set => box.Text = value; }
    }

    /// <summary>Shows its colour (and its R, G, B); its button opens a colour picker.</summary>
    public class ColorEdit : ButtonEdit
    {
        System.Drawing.Color color;

        public ColorEdit()
        {
            box.ReadOnly = true;
            ButtonClick += (s, e) =>
            {
                using (var dlg = new ColorDialog { Color = color })
                    if (dlg.ShowDialog(this) == DialogResult.OK) Color = dlg.Color;
            };
        }

        public System.Drawing.Color Color
        {
            get => color;
            set
            {
                color = value;
                box.BackColor = value;
                box.ForeColor = value.GetBrightness() < 0.5 ? System.Drawing.Color.White : System.Drawing.Color.Black;
                box.Text = value.R + ", " + value.G + ", " + value.B;
            }
        }

        public object EditValue { get => Color; set => Color = (System.Drawing.Color)value; }
    }

    /// <summary>
    /// A drop-down list. EditValue may be set before the items are added: the item equal to it
    /// is selected as soon as it is there. Any SelectedIndex outside the items means no selection.
    /// Every change of selection, from code or from the user, raises SelectedIndexChanged.
    /// </summary>
    public class ComboBoxEdit : Control
    {
        internal readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill };
        object editValue;
        bool matching;

        public ComboBoxEdit()
        {
            Properties = new ComboProperties(this);
            Controls.Add(box);
            box.SelectedIndexChanged += (s, e) =>
            {
                if (!matching) editValue = box.SelectedItem;
                SelectedIndexChanged?.Invoke(this, e);
            };
        }

        public ComboProperties Properties { get; }
        public event EventHandler SelectedIndexChanged;
        public object EditValue { get => editValue; set { editValue = value; MatchEditValue(); } }

        public int SelectedIndex
        {
            get => box.SelectedIndex;
            set => box.SelectedIndex = value >= 0 && value < box.Items.Count ? value : -1;
        }

        internal void MatchEditValue()
        {
            matching = true;
            box.SelectedIndex = editValue == null ? -1 : box.Items.IndexOf(editValue);
            matching = false;
        }
    }
}
