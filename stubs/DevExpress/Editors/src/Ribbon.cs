// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Ribbon): the ribbon form, ribbon, pages, groups,
// application menu and status bar, shown as a tool strip (application button with the caption, quick-access items) over
// a tab control whose pages hold one captioned tool strip per group.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
	[Flags]
	public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

	/// <summary>A form with a ribbon and a ribbon status bar.</summary>
	public class RibbonForm : XtraForm
	{
		public RibbonControl Ribbon { get; set; }
		public RibbonStatusBar StatusBar { get; set; }
		public DefaultBoolean AllowFormGlass { get; set; }
	}

	/// <summary>A group of links on a ribbon page, shown as a captioned tool strip.</summary>
	public class RibbonPageGroup : Component
	{
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		readonly GroupBox box = new GroupBox();
		readonly ToolStrip strip = new ToolStrip();

		public RibbonPageGroup()
		{
			box.AutoSize = true;
			box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			box.Padding = new Padding(2);
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.Dock = DockStyle.None;
			strip.AutoSize = true;
			strip.CanOverflow = false;
			strip.Location = new Point(3, 16);
			strip.BackColor = Color.Transparent;
			box.Controls.Add(strip);
			itemLinks.ShowIn(strip.Items, false, true);
		}

		public string Name { get; set; }
		/// <summary>
		/// Only stored in this stub and no caption button is drawn, whereas DevExpress shows a
		/// small button in the group's caption when this is true.
		/// </summary>
		public bool ShowCaptionButton { get; set; }
		public string Text { get { return box.Text; } set { box.Text = value; } }
		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }

		/// <summary>The group box that shows the group.</summary>
		internal GroupBox Box { get { return box; } }
	}

	public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
	{
		readonly Control host;

		internal RibbonPageGroupCollection(Control host) { this.host = host; }

		public void AddRange(RibbonPageGroup[] groups)
		{
			foreach (RibbonPageGroup g in groups) Add(g);
		}

		protected override void InsertItem(int index, RibbonPageGroup item)
		{
			base.InsertItem(index, item);
			host.Controls.Add(item.Box);
			host.Controls.SetChildIndex(item.Box, index);
		}
	}

	/// <summary>A ribbon page: a tab holding its groups from left to right, scrolling when they don't fit.</summary>
	public class RibbonPage : Component
	{
		readonly TabPage tab = new TabPage();
		readonly FlowLayoutPanel flow = new FlowLayoutPanel();
		readonly RibbonPageGroupCollection groups;

		public RibbonPage()
		{
			flow.Dock = DockStyle.Fill;
			flow.WrapContents = false;
			flow.AutoScroll = true;
			tab.Controls.Add(flow);
			groups = new RibbonPageGroupCollection(flow);
		}

		public string Name { get { return tab.Name; } set { tab.Name = value; } }
		public string Text { get { return tab.Text; } set { tab.Text = value; } }
		public RibbonPageGroupCollection Groups { get { return groups; } }

		/// <summary>The tab page that shows the page.</summary>
		internal TabPage Tab { get { return tab; } }
	}

	public class RibbonPageCollection : Collection<RibbonPage>
	{
		readonly TabControl tabs;

		internal RibbonPageCollection(TabControl tabs) { this.tabs = tabs; }

		public void AddRange(RibbonPage[] pages)
		{
			foreach (RibbonPage p in pages) Add(p);
		}

		protected override void InsertItem(int index, RibbonPage item)
		{
			base.InsertItem(index, item);
			tabs.TabPages.Insert(index, item.Tab);
		}

		protected override void RemoveItem(int index)
		{
			tabs.TabPages.Remove(this[index].Tab);
			base.RemoveItem(index);
		}
	}

	/// <summary>A category of pages; kept as set.</summary>
	public class RibbonPageCategory : Component
	{
		/// <summary>
		/// These settings are only stored in this stub and change nothing on screen, whereas
		/// DevExpress shows a category as a coloured header over its pages.
		/// </summary>
		public string Name { get; set; }
		public string Text { get; set; }
		public Color Color { get; set; }
	}

	/// <summary>The quick-access links beside the application button.</summary>
	public class RibbonQuickAccessToolbar
	{
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

		internal RibbonQuickAccessToolbar(ToolStripItemCollection items)
		{
			itemLinks.ShowIn(items, false, false);
		}

		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		/// <summary>
		/// Only stored in this stub, whereas DevExpress adds a drop-down button to the quick-access
		/// toolbar for customizing it.
		/// </summary>
		public bool ShowCustomizeItem { get; set; }
	}

	/// <summary>The application button's menu.</summary>
	public class ApplicationMenu : PopupMenu
	{
		public ApplicationMenu() { }

		public ApplicationMenu(IContainer container) : base(container) { }

		public RibbonControl Ribbon { get; set; }
		public Control BottomPaneControlContainer { get; set; }
		public Control RightPaneControlContainer { get; set; }
	}

	/// <summary>The ribbon: application button (icon and caption) and quick-access items above the page tabs.</summary>
	public class RibbonControl : Control, ISupportInitialize
	{
		readonly ToolStrip top = new ToolStrip();
		readonly ToolStripDropDownButton appButton = new ToolStripDropDownButton();
		readonly TabControl tabs = new TabControl();
		readonly RibbonPageCollection pages;
		readonly BarItems items;
		readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
		readonly RibbonQuickAccessToolbar toolbar;
		ImageList images;
		ApplicationMenu applicationMenu;

		public RibbonControl()
		{
			items = new BarItems(() => images, () => null);
			pages = new RibbonPageCollection(tabs);
			top.GripStyle = ToolStripGripStyle.Hidden;
			top.Dock = DockStyle.Top;
			appButton.ShowDropDownArrow = false;
			appButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			top.Items.Add(appButton);
			top.Items.Add(new ToolStripSeparator());
			toolbar = new RibbonQuickAccessToolbar(top.Items);
			tabs.Dock = DockStyle.Fill;
			Controls.Add(tabs);
			Controls.Add(top);
			Dock = DockStyle.Top;
			Height = 143;
		}

		public BarItems Items { get { return items; } }
		public RibbonPageCollection Pages { get { return pages; } }
		public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
		public RibbonQuickAccessToolbar Toolbar { get { return toolbar; } }
		public RibbonStatusBar StatusBar { get; set; }
		public int MaxItemId { get; set; }
		public bool ShowToolbarCustomizeItem { get; set; }

		public ImageList Images { get { return images; } set { images = value; items.SetImages(); } }

		public string ApplicationCaption
		{
			get { return appButton.Text; }
			set { appButton.Text = value; }
		}

		public Image ApplicationIcon
		{
			get { return appButton.Image; }
			set { appButton.Image = value; }
		}

		public ApplicationMenu ApplicationButtonDropDownControl
		{
			get { return applicationMenu; }
			set
			{
				applicationMenu = value;
				appButton.DropDown = value != null ? value.Menu : null;
			}
		}

		public RibbonPage SelectedPage
		{
			get
			{
				foreach (RibbonPage p in pages)
					if (p.Tab == tabs.SelectedTab) return p;
				return null;
			}
			set { if (value != null && tabs.TabPages.Contains(value.Tab)) tabs.SelectedTab = value.Tab; }
		}

		/// <summary>
		/// Both methods do nothing in this stub, whereas in DevExpress this pair holds back the
		/// ribbon's updates from BeginInit until EndInit.
		/// </summary>
		public void BeginInit() { }

		public void EndInit() { }
	}

	/// <summary>The status bar of a ribbon form.</summary>
	public class RibbonStatusBar : StatusStrip
	{
		readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

		public RibbonStatusBar()
		{
			itemLinks.ShowIn(Items, false, false);
		}

		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		public RibbonControl Ribbon { get; set; }
	}
}
