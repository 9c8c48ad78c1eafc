/*
 * Checks the window-size and grid-state caches in memory, using one small form that stands in for
 * any cacheable window. The caches key entries by GetWindowID, here the form's Name. Write stores
 * or replaces that window's entry, and Read applies a stored entry back; for a grid with no entry,
 * Read passes null.
 */
using System.Linq;
using System.Windows.Forms;
using Brimezo.GUI.CacheEntities;
using Xunit;

// WinForms under mono must not create windows on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brimezo.GUI.Tests
{
	/// <summary>
	/// Each test builds its own cache and seeds it with an entry for another window, so the test
	/// shows that entries are kept apart by window ID.
	/// </summary>
	public class CacheTests
	{
		/// <summary>
		/// Implements both cache interfaces with plain fields, so a test can set the grid state and
		/// row, then read back what the cache applied.
		/// </summary>
		class CacheForm : Form, IWindowSizeCacheable, IGridStateCacheable
		{
			public byte[] State;
			public long RowID;
			public string GetWindowID() { return Name; }
			public byte[] GetGridState() { return State; }
			public void SetGridState(byte[] state) { State = state; }
			public long GetLastRowID() { return RowID; }
			public void SetLastRowID(long rowID) { RowID = rowID; }
			public void OptimizeGridColumnsSize() { }
		}

		[Fact]
		public void WindowCacheWritesAndReadsBackAWindowByItsID()
		{
			WindowSizeCache cache = new WindowSizeCache();
			// as the agenda loads it from its settings table
			cache.Add(new WindowSizeCacheItem("frmOther", 1, 2, 3, 4, FormWindowState.Normal));
			// Written twice: the second write, with Top 35, replaces the first entry instead of
			// adding one.
			using (CacheForm saved = new CacheForm { Name = "frmKaDennik", Top = 30, Left = 40, Width = 500, Height = 300 })
			{
				saved.WindowState = FormWindowState.Maximized;
				cache.Write(saved);
				saved.Top = 35;
				cache.Write(saved);
			}
			// Two entries: the seeded frmOther and one for frmKaDennik.
			Assert.Equal(2, cache.Count());
			using (CacheForm restored = new CacheForm { Name = "frmKaDennik", Top = 0, Left = 0, Width = 200, Height = 100 })
			{
				// The stored bounds and window state replace the form's own.
				cache.Read(restored);
				Assert.Equal(new[] { 35, 40, 500, 300 }, new[] { restored.Top, restored.Left, restored.Width, restored.Height });
				Assert.Equal(FormWindowState.Maximized, restored.WindowState);
			}
		}

		[Fact]
		public void WindowWithoutEntryKeepsItsOwnBounds()
		{
			WindowSizeCache cache = new WindowSizeCache();
			// The only entry belongs to another window, so its minimized state must not carry over
			// to this one.
			cache.Add(new WindowSizeCacheItem("frmOther", 1, 2, 3, 4, FormWindowState.Minimized));
			using (CacheForm form = new CacheForm { Name = "frmNew", Top = 10, Left = 20, Width = 300, Height = 200 })
			{
				cache.Read(form);
				// Nothing matches frmNew, so bounds and state stay as constructed.
				Assert.Equal(new[] { 10, 20, 300, 200 }, new[] { form.Top, form.Left, form.Width, form.Height });
				Assert.Equal(FormWindowState.Normal, form.WindowState);
			}
		}

		[Fact]
		public void GridCacheWritesAndReadsBackALayoutByWindowID()
		{
			GridStateCache cache = new GridStateCache();
			cache.Add(new GridStateCacheItem("frmOther", new byte[] { 9 }));
			using (CacheForm list = new CacheForm { Name = "boDailyEvidence", State = new byte[] { 1, 2 }, RowID = 7 })
			{
				// The second write replaces the first: State goes from {1, 2} to {3}, with the
				// same RowID of 7.
				cache.Write(list);
				list.State = new byte[] { 3 };
				cache.Write(list);
			}
			Assert.Equal(2, cache.Count());
			using (CacheForm list = new CacheForm { Name = "boDailyEvidence" })
			{
				// Read restores both the layout bytes and the last row.
				cache.Read(list);
				Assert.Equal(new byte[] { 3 }, list.State);
				Assert.Equal(7, list.RowID);
			}
			// a grid without an entry is asked for its default layout
			using (CacheForm list = new CacheForm { Name = "boNew", State = new byte[] { 5 } })
			{
				cache.Read(list);
				// State was {5} before Read, so null shows that SetGridState was called with null.
				Assert.Null(list.State);
			}
		}
	}
}
