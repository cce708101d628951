// Stand-in for the outside WinForms "Office Ribbon" control family that 007_TeknikServis names
// (Ribbon, RibbonTab, RibbonPanel, RibbonButton, RibbonSeparator and the enums and sub-objects its
// designer sets). A plain control with only the members the code uses: the ribbon shows the first
// tab's panels as rows of buttons and raises their Click; Checked and drop-down items work.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// Renders only the first tab: when the control is first created and still has no children,
    /// each panel of Tabs[0] becomes a GroupBox of fixed 96×100 buttons in one unwrapped row under
    /// a caption label joining OrbText and the tab text. Each RibbonButton keeps its generated
    /// Button in View, so setting Checked later recolours it, and items that are not buttons turn
    /// into thin sunken dividers. A DropDown-style button gets a ContextMenuStrip of its sub-items,
    /// opened below it after its own Click is raised. Later tab or item changes are not redrawn,
    /// and the orb, spacing and tooltip properties are only stored.
    /// </summary>
    public enum RibbonOrbStyle { Office_2007, Office_2010 }
    public enum RibbonArrowDirection { Up, Down, Right, Left }
    public enum RibbonButtonStyle { Normal, DropDown, SplitDropDown }
    public enum RibbonElementSizeMode { None, Overflow, DropDown, Compact, Medium, Large }

    public class RibbonItem
    {
        public enum RibbonItemTextAlignment { Left, Center, Right }

        public string AltKey { get; set; }
        public string CheckedGroup { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public string Value { get; set; }
    }

    public class RibbonSeparator : RibbonItem
    {
    }

    public class RibbonQuickAccessToolbar : RibbonItem
    {
    }

    public class RibbonButton : RibbonItem
    {
        bool _checked;
        internal Button View;

        public event EventHandler Click;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                if (View != null) View.BackColor = value ? Color.LightSkyBlue : SystemColors.Control;
            }
        }
        public RibbonArrowDirection DropDownArrowDirection { get; set; }
        public Size DropDownArrowSize { get; set; }
        public List<RibbonItem> DropDownItems { get; } = new List<RibbonItem>();
        public Image SmallImage { get; set; }
        public RibbonElementSizeMode MinSizeMode { get; set; }
        public RibbonButtonStyle Style { get; set; }
        public RibbonItemTextAlignment TextAlignment { get; set; }

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class RibbonPanel
    {
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
        public object Tag { get; set; }
        public string Text { get; set; }
    }

    public class RibbonTab
    {
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
        public object Tag { get; set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIcon ToolTipIcon { get; set; }
        public Image ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
        public string Value { get; set; }
    }

    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public string RecentItemsCaption { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    public class Ribbon : Control
    {
        public Ribbon()
        {
            Dock = DockStyle.Top;
            Height = 160;
            BackColor = Color.AliceBlue;
        }

        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; } = new RibbonQuickAccessToolbar();
        public Image OrbImage { get; set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public string OrbText { get; set; }
        public Padding TabsMargin { get; set; }
        public int TabSpacing { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Controls.Count > 0 || Tabs.Count == 0) return;
            var tab = Tabs[0];
            var head = new Label { Dock = DockStyle.Top, Height = 22, Text = "  " + OrbText + "    " + tab.Text, Font = Font };
            var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (var panel in tab.Panels)
            {
                var group = new GroupBox { Text = panel.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Font = Font };
                var items = new FlowLayoutPanel { Location = new Point(3, 20), AutoSize = true, WrapContents = false };
                foreach (var item in panel.Items)
                {
                    var button = item as RibbonButton;
                    if (button == null) { items.Controls.Add(new Label { Width = 2, Height = 100, BorderStyle = BorderStyle.Fixed3D }); continue; }
                    items.Controls.Add(View(button));
                }
                group.Controls.Add(items);
                row.Controls.Add(group);
            }
            Controls.Add(row);
            Controls.Add(head);
        }

        static Button View(RibbonButton item)
        {
            var button = new Button
            {
                Text = (item.Text ?? "").Trim(),
                Image = item.Image ?? item.SmallImage,
                TextImageRelation = TextImageRelation.ImageAboveText,
                Size = new Size(96, 100),
                Tag = item,
                FlatStyle = FlatStyle.Flat,
                BackColor = item.Checked ? Color.LightSkyBlue : SystemColors.Control,
            };
            item.View = button;
            if (item.Style == RibbonButtonStyle.DropDown)
            {
                var menu = new ContextMenuStrip();
                foreach (var sub in item.DropDownItems)
                {
                    var subButton = sub as RibbonButton;
                    if (subButton == null) { menu.Items.Add(new ToolStripSeparator()); continue; }
                    var entry = new ToolStripMenuItem(subButton.Text, subButton.SmallImage ?? subButton.Image) { Tag = subButton };
                    entry.Click += (s, e) => subButton.RaiseClick();
                    menu.Items.Add(entry);
                }
                button.ContextMenuStrip = menu;
            }
            button.Click += (s, e) =>
            {
                item.RaiseClick();
                if (button.ContextMenuStrip != null) button.ContextMenuStrip.Show(button, new Point(0, button.Height));
            };
            return button;
        }
    }
}
