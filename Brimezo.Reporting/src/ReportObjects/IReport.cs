/*
 * Declares the single RunReport operation that report objects expose.
 */
using DevExpress.XtraReports.UI;

namespace Brimezo.Reporting.ReportObjects
{
    interface IReport
    {
        void RunReport();
    }
}
