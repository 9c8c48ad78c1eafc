// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTab): the tab control and its pages, over the
// WinForms TabControl; pages can be hidden and the headers turned off.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
	public enum TabButtonShowMode { Default, Always, Never, WhenNeeded, Hover }
	public enum TabHeaderLocation { Top, Left, Right, Bottom }
	public enum TabPageImagePosition { None, Near, Far, Center, Left, Right }

	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
		{
			PrevPage = prevPage;
			Page = page;
		}

		public XtraTabPage PrevPage { get; private set; }
		public XtraTabPage Page { get; private set; }
	}

	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	/// <summary>A tab page; PageVisible hides its tab.</summary>
	public class XtraTabPage : TabPage
	{
		bool pageVisible = true;

		public XtraTabPage() { }

		internal XtraTabPage(string text) : base(text) { }

		internal XtraTabControl Owner { get; set; }

		public bool PageVisible
		{
			get { return pageVisible; }
			set
			{
				if (pageVisible == value) return;
				pageVisible = value;
				if (Owner != null) Owner.ShowPages();
			}
		}
	}

	/// <summary>The pages of a tab control, shown or hidden ones alike.</summary>
	public class XtraTabPageCollection : IEnumerable<XtraTabPage>
	{
		readonly XtraTabControl owner;
		readonly List<XtraTabPage> pages = new List<XtraTabPage>();

		internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

		public int Count { get { return pages.Count; } }
		public XtraTabPage this[int index] { get { return pages[index]; } }

		public XtraTabPage Add(string text)
		{
			XtraTabPage p = new XtraTabPage(text);
			Add(p);
			return p;
		}

		public void Add(XtraTabPage page)
		{
			page.Owner = owner;
			pages.Add(page);
			owner.ShowPages();
		}

		public void AddRange(XtraTabPage[] pages)
		{
			foreach (XtraTabPage p in pages)
			{
				p.Owner = owner;
				this.pages.Add(p);
			}
			owner.ShowPages();
		}

		public void Remove(XtraTabPage page)
		{
			if (!pages.Remove(page)) return;
			page.Owner = null;
			owner.ShowPages();
		}

		internal int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }

		public IEnumerator<XtraTabPage> GetEnumerator() { return pages.GetEnumerator(); }

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A tab control showing the visible pages of its collection.</summary>
	public class XtraTabControl : TabControl, ISupportInitialize
	{
		readonly XtraTabPageCollection pages;
		XtraTabPage lastPage;
		DefaultBoolean showTabHeader = DefaultBoolean.Default;
		TabHeaderLocation headerLocation;
		DefaultBoolean headerAutoFill = DefaultBoolean.Default;
		bool syncing;

		public XtraTabControl()
		{
			pages = new XtraTabPageCollection(this);
		}

		public event TabPageChangedEventHandler SelectedPageChanged;

		public new XtraTabPageCollection TabPages { get { return pages; } }

		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
		}

		public int SelectedTabPageIndex
		{
			get { return SelectedTabPage == null ? -1 : pages.IndexOf(SelectedTabPage); }
			set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; }
		}

		/// <summary>
		/// These four settings are only stored here and change nothing on screen, unlike
		/// DevExpress, where they set the header buttons, page images, paint style and header focus
		/// drawing.
		/// </summary>
		public TabButtonShowMode HeaderButtonsShowMode { get; set; }
		public TabPageImagePosition PageImagePosition { get; set; }
		public string PaintStyleName { get; set; }
		public DefaultBoolean ShowHeaderFocus { get; set; }
		public new DefaultBoolean ShowToolTips { get { return base.ShowToolTips ? DefaultBoolean.True : DefaultBoolean.False; } set { base.ShowToolTips = value == DefaultBoolean.True; } }

		public TabHeaderLocation HeaderLocation
		{
			get { return headerLocation; }
			set
			{
				headerLocation = value;
				Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
			}
		}

		public DefaultBoolean HeaderAutoFill
		{
			get { return headerAutoFill; }
			set
			{
				headerAutoFill = value;
				if (showTabHeader != DefaultBoolean.False) SizeMode = value == DefaultBoolean.True ? TabSizeMode.FillToRight : TabSizeMode.Normal;
			}
		}

		/// <summary>False hides the tab headers; the pages are switched from code.</summary>
		public DefaultBoolean ShowTabHeader
		{
			get { return showTabHeader; }
			set
			{
				showTabHeader = value;
				// Only False changes the headers in this stub: setting True or Default afterwards
				// leaves them hidden, unlike DevExpress, which shows them again.
				if (value == DefaultBoolean.False)
				{
					Appearance = TabAppearance.FlatButtons;
					ItemSize = new Size(0, 1);
					SizeMode = TabSizeMode.Fixed;
				}
			}
		}

		/// <summary>Shows the pages whose PageVisible is set, in collection order.</summary>
		internal void ShowPages()
		{
			XtraTabPage sel = SelectedTabPage;
			syncing = true;
			try
			{
				List<TabPage> shown = new List<TabPage>();
				foreach (XtraTabPage p in pages)
					if (p.PageVisible) shown.Add(p);
				bool same = shown.Count == base.TabPages.Count;
				for (int i = 0; same && i < shown.Count; i++) same = base.TabPages[i] == shown[i];
				if (!same)
				{
					base.TabPages.Clear();
					base.TabPages.AddRange(shown.ToArray());
					if (sel != null && shown.Contains(sel)) SelectedTab = sel;
				}
			}
			finally { syncing = false; }
			RaiseIfChanged();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!syncing) RaiseIfChanged();
		}

		void RaiseIfChanged()
		{
			XtraTabPage page = SelectedTabPage;
			if (page == lastPage) return;
			XtraTabPage prev = lastPage;
			lastPage = page;
			if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
		}

		public void BeginInit() { }

		public void EndInit() { ShowPages(); }
	}
}
