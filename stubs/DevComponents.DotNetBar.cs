// Stand-in for the DevComponents DotNetBar controls, which no registry here serves: only the types
// and members that this program uses. The bar lists the sub items of its groups as clickable
// entries; the style properties are kept and not drawn.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Imitates the DotNetBar explorer bar with plain Windows Forms labels, which the bar rebuilds
    /// when its groups or a group's items are added or cleared.
    /// </summary>
    public enum eExplorerBarStockStyle { OfficeXP }

    public enum eCornerType { Rounded }

    public enum eButtonColor { BlueWithBackground }

    public enum eHotTrackingStyle { FullTransparency }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public bool WordWrap { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderTopColor { get; set; }
        public Color BorderBottomColor { get; set; }
        public Color BorderLeftColor { get; set; }
        public Color BorderRightColor { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Font Font { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public Color TextColor { get; set; }
    }

    /// <summary>
    /// The items of a bar or of a group; Add, AddRange and Clear tell the bar to show them again.
    /// </summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler Changed;

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class BaseItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Cursor Cursor { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();

        public event EventHandler Click;

        internal void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool HotFontUnderline { get; set; }
        public bool FontBold { get; set; }
        public bool HotFontBold { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
    }

    public class ExplorerBarGroupItem : BaseItem
    {
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public bool DropShadow { get; set; }
        public Color ExpandBackColor { get; set; }
        public Color ExpandBorderColor { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; }
        public Color ExpandForeColor { get; set; }
        public Color ExpandHotBackColor { get; set; }
        public Color ExpandHotBorderColor { get; set; }
        public Color ExpandHotForeColor { get; set; }
        public bool HeaderExpands { get; set; }
        public bool WordWrapSubItems { get; set; }
    }

    public class ExplorerBar : Control, ISupportInitialize
    {
        public ExplorerBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Groups.Changed += (sender, e) => ShowItems();
        }

        public bool AllowUserCustomize { get; set; }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }
        public SubItemsCollection Groups { get; } = new SubItemsCollection();
        public int GroupSpacing { get; set; }
        public bool ShowToolTips { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        /// <summary>
        /// One label an item, under one another; a click on a label raises that item's Click.
        /// </summary>
        private void ShowItems()
        {
            // Group titles are not shown here and Expanded is ignored, unlike DotNetBar, whose
            // explorer bar draws a title for each group and hides the items of a collapsed group.
            Controls.Clear();
            int top = 0;
            foreach (BaseItem group in Groups)
            {
                group.SubItems.Changed -= OnSubItemsChanged;
                group.SubItems.Changed += OnSubItemsChanged;
                foreach (BaseItem item in group.SubItems)
                {
                    var entry = new Label { Text = item.Text, AutoSize = true, Cursor = item.Cursor ?? Cursors.Default, Location = new Point(0, top) };
                    entry.Click += (sender, e) => item.OnClick(e);
                    Controls.Add(entry);
                    top += entry.Height;
                }
            }
        }

        private void OnSubItemsChanged(object sender, EventArgs e)
        {
            ShowItems();
        }
    }

    public class TabControlPanel : Panel
    {
    }
}
