// Stand-in for DevExpress.XtraNavBar (nav bar, its groups and their control containers) as
// ValriNor's settings dialog uses it; plain WinForms, written from those callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { ControlContainer }

    /// <summary>Holds one group's controls; the nav bar places and sizes it.</summary>
    public class NavBarGroupControlContainer : Panel { }

    /// <summary>
    /// One group: a caption bar and, while Expanded, its control container below it at
    /// GroupClientHeight. Clicking the caption opens or closes the group.
    /// </summary>
    public class NavBarGroup
    {
        internal NavBarControl Owner;
        internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
        bool expanded;

        public NavBarGroup() { Header.Click += (s, e) => Expanded = !Expanded; }

        public string Caption { get => Header.Text; set => Header.Text = value; }
        public string Name { get => Header.Name; set => Header.Name = value; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public bool Expanded { get => expanded; set { expanded = value; Owner?.PerformLayout(); } }
    }

    public class NavBarGroups : List<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroups(NavBarControl owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<NavBarGroup> groups)
        {
            foreach (NavBarGroup g in groups) { Add(g); g.Owner = owner; owner.Controls.Add(g.Header); }
            owner.PerformLayout();
        }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>
    /// An accordion: the groups' caption bars stacked in order, each open group's container under
    /// its bar, scrolling when they are taller than the control. ActiveGroup opens its group.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        NavBarGroup active;

        public NavBarControl() { Groups = new NavBarGroups(this); AutoScroll = true; }

        public NavBarGroups Groups { get; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarGroup ActiveGroup { get => active; set { active = value; if (value != null) value.Expanded = true; } }

        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = AutoScrollPosition.Y, y = top, w = ClientSize.Width, total = 0;
            foreach (NavBarGroup g in Groups) total += 22 + (g.Expanded && g.ControlContainer != null ? g.GroupClientHeight : 0);
            if (total > ClientSize.Height && !VerticalScroll.Visible) w -= SystemInformation.VerticalScrollBarWidth;
            foreach (NavBarGroup g in Groups)
            {
                g.Header.SetBounds(0, y, w, 22);
                y += 22;
                NavBarGroupControlContainer c = g.ControlContainer;
                if (c == null) continue;
                c.Visible = g.Expanded;
                if (g.Expanded) { c.SetBounds(0, y, w, g.GroupClientHeight); y += g.GroupClientHeight; }
            }
            AutoScrollMinSize = new Size(0, y - top);
        }
    }
}
