using DevExpress.XtraBars;

namespace Brimezo.Application.Flow
{
    public static class BarItemExtensions
    {
        /// <summary>
        /// Clicks the bar item from code, as the user would: its ItemClick handlers run.
        /// </summary>
        public static void ClickNow(this BarItem item)
        {
            item.PerformClick();
        }
    }
}
