// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars): bar items, bars, bar manager and popup menus,
// shown as WinForms ToolStrip items, tool strips and context menus.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
	[Flags]
	public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
	public enum BarItemLinkAlignment { Default, Left, Right }
	public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
	public enum MenuDrawMode { Default, LargeImagesText, LargeImagesTextDescription, SmallImagesText }

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item, BarItemLink link)
		{
			Item = item;
			Link = link;
		}

		public BarItem Item { get; private set; }
		public BarItemLink Link { get; private set; }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	/// <summary>A command shown by its links in bars, menus and ribbon groups.</summary>
	public class BarItem : Component
	{
		string caption = "";
		string description = "";
		bool enabled = true;
		BarItemVisibility visibility;
		Image glyph;
		int imageIndex = -1;
		int largeImageIndex = -1;
		SuperToolTip superTip;
		readonly List<BarItemLink> links = new List<BarItemLink>();

		public event ItemClickEventHandler ItemClick;
		public event ItemClickEventHandler ItemDoubleClick;

		public string Name { get; set; }
		public int Id { get; set; }
		public object Tag { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public RibbonItemStyles RibbonStyle { get; set; }
		public BarItemLinkAlignment Alignment { get; set; }
		public string Caption { get { return caption; } set { caption = value ?? ""; UpdateLinks(); } }
		public string Description { get { return description; } set { description = value ?? ""; UpdateLinks(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; UpdateLinks(); } }
		public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLinks(); } }
		public Image Glyph { get { return glyph; } set { glyph = value; UpdateLinks(); } }
		public int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateLinks(); } }
		public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; UpdateLinks(); } }
		public SuperToolTip SuperTip
		{
			get { return superTip; }
			set
			{
				if (superTip != null) superTip.Items.Changed -= SuperTipChanged;
				superTip = value;
				if (superTip != null) superTip.Items.Changed += SuperTipChanged;
				UpdateLinks();
			}
		}

		void SuperTipChanged(object sender, EventArgs e)
		{
			UpdateLinks();
		}

		ImageList images;
		ImageList largeImages;

		/// <summary>Image lists of the bar manager or ribbon that holds the item.</summary>
		internal ImageList Images { get { return images; } set { images = value; UpdateLinks(); } }
		internal ImageList LargeImages { get { return largeImages; } set { largeImages = value; UpdateLinks(); } }

		/// <summary>The links of the item in its containers.</summary>
		internal IList<BarItemLink> Links { get { return links; } }

		/// <summary>Clicks the item from code.</summary>
		public void PerformClick()
		{
			PerformClick(Links.Count > 0 ? Links[0] : null);
		}

		/// <summary>Raises ItemClick as a click on the given link (or on the item).</summary>
		internal void PerformClick(BarItemLink link)
		{
			if (enabled && ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
		}

		internal void PerformDoubleClick(BarItemLink link)
		{
			if (enabled && ItemDoubleClick != null) ItemDoubleClick(this, new ItemClickEventArgs(this, link));
		}

		/// <summary>The shown image: the glyph, else the indexed one of the container's lists.</summary>
		internal Image GetImage(bool large)
		{
			if (glyph != null) return glyph;
			if (large && LargeImages != null && largeImageIndex >= 0 && largeImageIndex < LargeImages.Images.Count) return LargeImages.Images[largeImageIndex];
			if (Images != null && imageIndex >= 0 && imageIndex < Images.Images.Count) return Images.Images[imageIndex];
			return null;
		}

		/// <summary>Makes the tool strip item that shows a link.</summary>
		internal virtual ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
		{
			ToolStripItem ti = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			ti.Click += delegate { PerformClick(link); };
			ti.DoubleClickEnabled = true;
			ti.DoubleClick += delegate { PerformDoubleClick(link); };
			return ti;
		}

		/// <summary>Puts the item's state on a link's tool strip item.</summary>
		internal virtual void UpdateToolItem(ToolStripItem ti, bool large)
		{
			ti.Text = caption;
			ti.Enabled = enabled;
			ti.Available = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
			ti.Image = GetImage(large);
			if (large && (RibbonStyle & RibbonItemStyles.Large) != 0 && ti.Image != null && !(ti.Owner is ToolStripDropDown))
			{
				ti.TextImageRelation = TextImageRelation.ImageAboveText;
				ti.ImageScaling = ToolStripItemImageScaling.None;
			}
			ti.DisplayStyle = ti.Image != null && !string.IsNullOrEmpty(caption) ? ToolStripItemDisplayStyle.ImageAndText : ti.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
			// The tool tip is the super tip's text when it has items, else Description, else the
			// caption. In DevExpress, Description is text that menu items show under their
			// captions in the description draw mode, and tool tips come from Hint or SuperTip.
			string tip = superTip != null && superTip.Items.Count > 0 ? superTip.ToString() : description;
			ti.ToolTipText = string.IsNullOrEmpty(tip) ? caption : tip;
			if (Alignment == BarItemLinkAlignment.Right) ti.Alignment = ToolStripItemAlignment.Right;
		}

		protected void UpdateLinks()
		{
			foreach (BarItemLink l in links) l.Update();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				foreach (BarItemLink l in links.ToArray()) l.Detach();
			base.Dispose(disposing);
		}
	}

	/// <summary>One showing of an item in a container; starts a group when asked.</summary>
	public class BarItemLink
	{
		bool beginGroup;
		ToolStripItem toolItem;
		ToolStripSeparator separator;
		ToolStripItemCollection target;
		bool inMenu;
		bool large;

		internal BarItemLink(BarItem item, bool beginGroup)
		{
			Item = item;
			this.beginGroup = beginGroup;
			item.Links.Add(this);
		}

		public BarItem Item { get; private set; }

		public bool BeginGroup
		{
			get { return beginGroup; }
			set
			{
				beginGroup = value;
				if (separator != null) separator.Available = value;
			}
		}

		/// <summary>The tool strip item that shows this link, once placed.</summary>
		internal ToolStripItem ToolItem { get { return toolItem; } }

		/// <summary>Puts the link (and its group separator) at the end of a tool strip's items.</summary>
		internal void Place(ToolStripItemCollection items, bool inMenu, bool large)
		{
			Remove();
			target = items;
			this.inMenu = inMenu;
			this.large = large;
			separator = new ToolStripSeparator();
			separator.Available = beginGroup;
			items.Add(separator);
			toolItem = Item.CreateToolItem(this, inMenu);
			items.Add(toolItem);
			Update();
		}

		/// <summary>Makes the tool strip item anew in the same place, after the item changed its kind.</summary>
		internal void Recreate()
		{
			if (target == null || toolItem == null) return;
			int index = target.IndexOf(toolItem);
			target.Remove(toolItem);
			toolItem.Dispose();
			toolItem = Item.CreateToolItem(this, inMenu);
			target.Insert(index, toolItem);
			Update();
		}

		internal void Update()
		{
			if (toolItem != null) Item.UpdateToolItem(toolItem, large);
		}

		internal void Remove()
		{
			if (target != null)
			{
				target.Remove(separator);
				target.Remove(toolItem);
				separator.Dispose();
				toolItem.Dispose();
			}
			target = null;
			toolItem = null;
			separator = null;
		}

		internal void Detach()
		{
			Remove();
			Item.Links.Remove(this);
		}
	}

	/// <summary>The links of a bar, menu or ribbon group; shows them in a tool strip item list.</summary>
	public class BarItemLinkCollection : ReadOnlyCollection<BarItemLink>
	{
		ToolStripItemCollection target;
		bool inMenu;
		bool large;

		public BarItemLinkCollection() : base(new List<BarItemLink>()) { }

		public BarItemLink Add(BarItem item)
		{
			return Add(item, false);
		}

		public BarItemLink Add(BarItem item, bool beginGroup)
		{
			BarItemLink link = new BarItemLink(item, beginGroup);
			Items.Add(link);
			if (target != null) link.Place(target, inMenu, large);
			return link;
		}

		public void Clear()
		{
			foreach (BarItemLink l in this) l.Detach();
			Items.Clear();
		}

		/// <summary>Shows the links in a tool strip item list from now on.</summary>
		internal void ShowIn(ToolStripItemCollection items, bool inMenu, bool large)
		{
			target = items;
			this.inMenu = inMenu;
			this.large = large;
			foreach (BarItemLink l in this) l.Place(items, inMenu, large);
		}
	}

	/// <summary>A link as the designer writes it: item and group start.</summary>
	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) : this(item, false) { }

		public LinkPersistInfo(BarItem item, bool beginGroup)
		{
			Item = item;
			BeginGroup = beginGroup;
		}

		public BarItem Item { get; private set; }
		public bool BeginGroup { get; private set; }
	}

	/// <summary>Designer links; each range added becomes links of the owner.</summary>
	public class LinksInfo : List<LinkPersistInfo>
	{
		readonly BarItemLinkCollection links;

		internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

		public new void AddRange(IEnumerable<LinkPersistInfo> infos)
		{
			foreach (LinkPersistInfo i in infos)
			{
				Add(i);
				links.Add(i.Item, i.BeginGroup);
			}
		}
	}

	/// <summary>A button item; with a drop-down style it opens its popup menu from the arrow.</summary>
	public class BarButtonItem : BarItem
	{
		PopupMenu dropDownControl;
		BarButtonStyle buttonStyle;

		public BarButtonItem() { }

		public BarButtonItem(BarManager manager, string caption)
		{
			Caption = caption;
			if (manager != null) manager.Items.Add(this);
		}

		public BarButtonStyle ButtonStyle
		{
			get { return buttonStyle; }
			set { buttonStyle = value; RecreateLinks(); }
		}

		public PopupMenu DropDownControl
		{
			get { return dropDownControl; }
			set { dropDownControl = value; RecreateLinks(); }
		}

		void RecreateLinks()
		{
			foreach (BarItemLink l in Links) l.Recreate();
		}

		internal override ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
		{
			// Check and CheckDropDown styles get a plain button here that never stays pressed, and
			// a drop-down button placed in a menu becomes a plain menu item. In DevExpress, the
			// check styles toggle the item's Down state on each click.
			if (inMenu || buttonStyle != BarButtonStyle.DropDown || dropDownControl == null) return base.CreateToolItem(link, inMenu);
			ToolStripSplitButton sb = new ToolStripSplitButton();
			sb.ButtonClick += delegate { PerformClick(link); };
			sb.DropDown = dropDownControl.Menu;
			return sb;
		}
	}

	/// <summary>A sub-menu item holding links.</summary>
	public class BarSubItem : BarItem
	{
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		readonly LinksInfo linksPersistInfo;

		public BarSubItem()
		{
			linksPersistInfo = new LinksInfo(itemLinks);
		}

		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
		/// <summary>
		/// MenuCaption, ShowMenuCaption and MenuDrawMode are kept but never shown by this stub.
		/// DevExpress draws the menu caption above the sub-menu's links when ShowMenuCaption is
		/// set.
		/// </summary>
		public string MenuCaption { get; set; }
		public MenuDrawMode MenuDrawMode { get; set; }
		public bool ShowMenuCaption { get; set; }

		internal override ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
		{
			ToolStripDropDownItem ti = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			itemLinks.ShowIn(ti.DropDownItems, true, false);
			return ti;
		}
	}

	/// <summary>A container item; its links show as a sub-menu.</summary>
	public class BarLinkContainerItem : BarSubItem
	{
	}

	/// <summary>A group of buttons.</summary>
	public class BarButtonGroup : BarSubItem
	{
	}

	/// <summary>A static text, as in a status bar.</summary>
	public class BarStaticItem : BarItem
	{
		public StringAlignment TextAlignment { get; set; }

		internal override ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
		{
			if (inMenu) return base.CreateToolItem(link, inMenu);
			ToolStripStatusLabel l = new ToolStripStatusLabel();
			l.DoubleClickEnabled = true;
			l.DoubleClick += delegate { PerformDoubleClick(link); };
			l.Click += delegate { PerformClick(link); };
			return l;
		}
	}

	/// <summary>An item hosting an editor: a combo box for a combo repository item, else the value's image or text.</summary>
	public class BarEditItem : BarItem
	{
		object editValue;
		RepositoryItem edit;
		int width = 100;

		public event EventHandler EditValueChanged;

		public bool CanOpenEdit { get; set; } = true;
		public bool VisibleWhenVertical { get; set; }
		public int Width { get { return width; } set { width = value; UpdateLinks(); } }
		public RepositoryItem Edit { get { return edit; } set { edit = value; UpdateLinks(); } }

		public object EditValue
		{
			get { return editValue; }
			set
			{
				if (Equals(editValue, value)) return;
				editValue = value;
				UpdateLinks();
				if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
			}
		}

		internal override ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
		{
			RepositoryItemComboBox cb = edit as RepositoryItemComboBox;
			if (cb == null || inMenu) return base.CreateToolItem(link, inMenu);
			ToolStripComboBox tc = new ToolStripComboBox();
			tc.DropDownStyle = ComboBoxStyle.DropDownList;
			tc.SelectedIndexChanged += delegate
			{
				if (tc.SelectedIndex >= 0 && tc.SelectedIndex < cb.Items.Count) EditValue = cb.Items[tc.SelectedIndex];
			};
			cb.PropertiesChanged += delegate { if (!tc.IsDisposed) UpdateToolItem(tc, false); };
			return tc;
		}

		internal override void UpdateToolItem(ToolStripItem ti, bool large)
		{
			ToolStripComboBox tc = ti as ToolStripComboBox;
			if (tc == null)
			{
				base.UpdateToolItem(ti, large);
				Image img = editValue as Image;
				if (img != null) ti.Image = img;
				return;
			}
			RepositoryItemComboBox cb = (RepositoryItemComboBox)edit;
			tc.Enabled = Enabled;
			tc.Available = Visibility != BarItemVisibility.Never;
			tc.ToolTipText = Caption;
			tc.Width = width;
			if (Alignment == BarItemLinkAlignment.Right) tc.Alignment = ToolStripItemAlignment.Right;
			if (tc.Items.Count != cb.Items.Count)
			{
				tc.Items.Clear();
				foreach (object o in cb.Items) tc.Items.Add(o);
			}
			int index = cb.Items.IndexOf(editValue);
			if (index < 0 && editValue != null)
				for (int i = 0; i < cb.Items.Count && index < 0; i++)
					if (Convert.ToString(cb.Items[i]) == Convert.ToString(editValue)) index = i;
			if (tc.SelectedIndex != index) tc.SelectedIndex = index;
		}
	}

	/// <summary>A tool bar of a bar manager.</summary>
	public class Bar
	{
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		readonly LinksInfo linksPersistInfo;
		readonly ToolStrip strip = new ToolStrip();
		readonly BarOptions optionsBar = new BarOptions();

		public Bar()
		{
			linksPersistInfo = new LinksInfo(itemLinks);
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.Dock = System.Windows.Forms.DockStyle.Fill;
			itemLinks.ShowIn(strip.Items, false, false);
		}

		public string BarName { get; set; }
		public string Text { get { return strip.Text; } set { strip.Text = value; } }
		public BarCanDockStyle CanDockStyle { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; }
		public BarOptions OptionsBar { get { return optionsBar; } }
		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

		/// <summary>The tool strip that shows the bar.</summary>
		internal ToolStrip ToolStrip { get { return strip; } }
	}

	public class BarOptions
	{
		public bool AllowQuickCustomization { get; set; }
		public bool DisableCustomization { get; set; }
		public bool DrawDragBorder { get; set; }
		public bool DrawSizeGrip { get; set; }
		public bool UseWholeRow { get; set; }
	}

	/// <summary>A form edge that holds the manager's bars.</summary>
	public class BarDockControl : Panel
	{
		public BarDockControl()
		{
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Size = Size.Empty;
		}
	}

	/// <summary>Items of a bar manager or ribbon; hands them the image lists.</summary>
	public class BarItems : Collection<BarItem>
	{
		readonly Func<ImageList> images;
		readonly Func<ImageList> largeImages;

		internal BarItems(Func<ImageList> images, Func<ImageList> largeImages)
		{
			this.images = images;
			this.largeImages = largeImages;
		}

		public void AddRange(BarItem[] items)
		{
			foreach (BarItem i in items) Add(i);
		}

		protected override void InsertItem(int index, BarItem item)
		{
			base.InsertItem(index, item);
			item.Images = images();
			item.LargeImages = largeImages();
		}

		internal void SetImages()
		{
			foreach (BarItem i in this)
			{
				i.Images = images();
				i.LargeImages = largeImages();
			}
		}
	}

	public class BarCollection : Collection<Bar>
	{
		public void AddRange(Bar[] bars)
		{
			foreach (Bar b in bars) Add(b);
		}
	}

	/// <summary>Owns the bars and items of a form; puts each bar at its form edge.</summary>
	public class BarManager : Component, ISupportInitialize
	{
		readonly BarCollection bars = new BarCollection();
		readonly List<BarDockControl> dockControls = new List<BarDockControl>();
		readonly BarItems items;
		ImageList images;
		ImageList largeImages;

		public BarManager()
		{
			items = new BarItems(() => images, () => largeImages);
		}

		public BarManager(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		public BarCollection Bars { get { return bars; } }
		public List<BarDockControl> DockControls { get { return dockControls; } }
		public BarItems Items { get { return items; } }
		public Form Form { get; set; }
		public int MaxItemId { get; set; }
		public Bar StatusBar { get; set; }
		public ImageList Images { get { return images; } set { images = value; items.SetImages(); } }
		public ImageList LargeImages { get { return largeImages; } set { largeImages = value; items.SetImages(); } }

		public void BeginInit() { }

		/// <summary>Docks the edge controls (top, bottom, left, right in the order given) and puts the bars on them.</summary>
		public void EndInit()
		{
			DockStyle[] edges = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
			for (int i = 0; i < dockControls.Count && i < edges.Length; i++) dockControls[i].Dock = edges[i];
			// DockRow, DockCol, CanDockStyle and OptionsBar are never read, so bars on one edge
			// stack in the order of Bars, and a bar whose DockStyle is None goes to the top edge.
			// DevExpress orders docked bars by DockRow and DockCol and shows a bar with DockStyle
			// None as a floating window.
			foreach (Bar b in bars)
			{
				BarDockStyle ds = b == StatusBar ? BarDockStyle.Bottom : b.DockStyle;
				int edge = ds == BarDockStyle.Bottom ? 1 : ds == BarDockStyle.Left ? 2 : ds == BarDockStyle.Right ? 3 : 0;
				Control host = edge < dockControls.Count ? (Control)dockControls[edge] : Form;
				if (host == null || b.ToolStrip.Parent == host) continue;
				if (ds == BarDockStyle.Left || ds == BarDockStyle.Right) b.ToolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
				b.ToolStrip.Dock = host is Form ? (edge == 1 ? DockStyle.Bottom : DockStyle.Top) : DockStyle.Top;
				host.Controls.Add(b.ToolStrip);
			}
		}
	}

	/// <summary>A context menu of links.</summary>
	public class PopupMenu : Component, ISupportInitialize
	{
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		readonly LinksInfo linksPersistInfo;
		readonly ContextMenuStrip menu = new ContextMenuStrip();

		public PopupMenu()
		{
			linksPersistInfo = new LinksInfo(itemLinks);
			itemLinks.ShowIn(menu.Items, true, false);
		}

		public PopupMenu(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		public string Name { get; set; }
		public BarManager Manager { get; set; }
		public MenuDrawMode MenuDrawMode { get; set; }

		/// <summary>The item that opened the menu.</summary>
		public object Activator { get; set; }

		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

		/// <summary>The menu strip that shows the popup.</summary>
		internal ContextMenuStrip Menu { get { return menu; } }

		public BarItemLink AddItem(BarItem item)
		{
			if (Manager != null && !Manager.Items.Contains(item)) Manager.Items.Add(item);
			return itemLinks.Add(item);
		}

		public void ClearLinks()
		{
			itemLinks.Clear();
			linksPersistInfo.Clear();
		}

		public void BeginInit() { }

		public void EndInit() { }

		protected override void Dispose(bool disposing)
		{
			if (disposing) menu.Dispose();
			base.Dispose(disposing);
		}
	}
}
