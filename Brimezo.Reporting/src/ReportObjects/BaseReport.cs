/*
 * Lets the user pick a report layout file, binds data to it, and opens it in a DevExpress preview,
 * designer or print dialog. A subclass passes the dialog (cast to frmReport throughout) and a
 * numeric ID to the constructor, then sets the title and filter flags. RunReport lists the .repx
 * files carrying the ID prefix and shows the dialog. On OK it loads the chosen layout, calls the
 * overridable ReportDataBind and, for non-legislature reports, Translate, then acts on the
 * selected option. Subclasses read dates from the dialog and write labels through the shared
 * MasterReport, and can drive a progress gauge that is created on first use.
 */
using System;
using DevExpress.XtraReports.UI;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.GUI.Forms;
using Brimezo.Resources;
using Brimezo.GUI.Controls;
using System.IO;
using Brimezo.Application.Flow;
using System.ComponentModel;
using System.Windows.Forms;
using Brimezo.SystemUtils;

namespace Brimezo.Reporting.ReportObjects
{
    /// <summary>
    /// Abstract based for any given report in the system.
    /// </summary>
    abstract class BaseReport : IDisposable, IReport
    {
        #region Private vars

        /// <summary>
        /// Stays null until Progress is first read.
        /// </summary>
        private Brimezo.GUI.Forms.Gauge gauge;
        private MasterReport report;

        /// <summary>
        /// Fixed at construction; it decides which layout files belong to this report.
        /// </summary>
        private int reportID;
        #endregion

        protected int ReportID { get { return reportID; } }



        /// <summary>
        /// Gets the current instance of a report.
        /// </summary>
        protected MasterReport Report
        {
            get { return report; }
        }

        protected bool UseDataFilter { get; set; }

        protected bool UseDateFilter { get; set; }

        protected Brimezo.GUI.Forms.Gauge Progress
        {
            get
            {
                if (gauge == null)
                {
                    gauge = new Gauge();
                }
                return gauge;
            }
        }

        /// <summary>
        /// A zero-padded prefix of three digits that links layout files to this report: ID 2 gives
        /// "002_" and ID 15 gives "015_"; IDs above 999 keep all their digits.
        /// </summary>
        protected string ReportFilePrefix { get { return reportID.ToString("000") + "_"; } }

        /// <summary>
        /// Gets the report form for this particular report.
        /// </summary>
        protected object ReportForm { get; private set; }

        protected DateTime StartDate { get { return GetStartingDate(); } }

        protected DateTime EndingDate { get { return GetEndingDate(); } }

        /// <summary>
        /// Gets or sets if report requires legislature to see data
        /// </summary>
        public bool IsLegislatureSpecific { get; set; }


        /// <summary>
        /// Gets or sets report processing title.
        /// </summary>
        public string ReportTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Falls back to the current time when no dialog was supplied.
        /// </summary>
        private DateTime GetEndingDate()
        {
            if (ReportForm == null)
            {
                return DateTime.Now;
            }
            return ((frmReport)ReportForm).dateLimit.EndDate;
        }

        private DateTime GetStartingDate()
        {
            if (ReportForm == null)
            {
                return DateTime.Now;
            }
            return ((frmReport)ReportForm).dateLimit.StartDate;
        }

        /// <summary>
        /// Unlike the date getters, this needs ReportForm to be set and have no fallback.
        /// </summary>
        protected string GetDateFilterInfo()
        {
            return ((frmReport)ReportForm).dateLimit.DateLimitText;
        }



        /// <summary>
        /// Gets layout files for given report.
        /// </summary>
        /// <returns>Collection of the layout files found on the invariant report folder.</returns>
        private string[] GetInvariantLegislatureReportFiles()
        {
            string reportNameToSearch = ReportFilePrefix;
            // For ID 2 this matches files such as "002_Summary.repx" in the shared report
            // directory.
            string[] reportFiles = Directory.GetFiles(CyvivioEnvironment.Directories.ReportDirectory, reportNameToSearch + "*.repx");

            return reportFiles;
        }

        private string[] GetLegislatureReportFiles()
        {
            string reportNameToSearch = ReportFilePrefix;
            string[] reportFiles = Directory.GetFiles(CyvivioEnvironment.Directories.ReportLegislatureDirectory, reportNameToSearch + "*.repx");

            return reportFiles;
        }

        /// <summary>
        /// The IsLegislatureSpecific flag picks which of the two directories is searched.
        /// </summary>
        public string[] GetReportFiles()
        {
            if (IsLegislatureSpecific)
                return GetLegislatureReportFiles();
            else
                return GetInvariantLegislatureReportFiles();
        }


        /// <summary>
        /// Both filter pages start hidden; subclasses switch them on after this constructor runs.
        /// </summary>
        public BaseReport(object reportingForm, int reportingID)
        {
            ReportForm = reportingForm;
            report = new MasterReport();
            reportID = reportingID;


            //default values
            this.UseDataFilter = false;
            this.UseDateFilter = false;
        }

        /// <summary>
        /// Only drops the reference to the report; the dialog and the gauge are left alone.
        /// </summary>
        public void Dispose()
        {
            report = null;
        }

        /// <summary>
        /// Shows the report form itself with reports available for the current legislature.
        /// </summary>
        public virtual void RunReport()
        {
            FillComboFiles(((frmReport)ReportForm).cmbReports);

            ((frmReport)ReportForm).lblNazov.Text = this.ReportTitle;

            // Selecting the first entry gives ItemData a file path when the user confirms without
            // choosing.
            if (((frmReport)ReportForm).cmbReports.Properties.Items.Count > 0)
            {
                ((frmReport)ReportForm).cmbReports.SelectedIndex = 0;
            }

            ((frmReport)ReportForm).pageDataFilter.PageVisible = UseDataFilter;
            ((frmReport)ReportForm).pageDateFilter.PageVisible = UseDateFilter;

            ((frmReport)ReportForm).Closing += new CancelEventHandler(BaseReport_Closing);

            if (((frmReport)ReportForm).ShowForEdit(ResHelper.GetString("menu.print")) == DialogResult.OK)
            {


                // ItemData holds the full path that FillComboFiles stored. If it is empty, nothing
                // was selected, so nothing opens.
                string fileToPreview = Convert.ToString(((frmReport)ReportForm).cmbReports.ItemData);

                if (fileToPreview == string.Empty)
                {
                    return;
                }

                // Action 2 starts from a blank layout, so no existing file is loaded.
                if ((int)((frmReport)ReportForm).rgAction.EditValue != 2)
                {
                    Report.FileName = fileToPreview;
                    Report.LoadLayout(fileToPreview);
                }

                // This is set after LoadLayout so that the title saved in the layout gets
                // replaced.
                Report.xrlblTitle.Text = this.ReportTitle;

                // A subclass can return false to stop before anything is shown.
                if (!ReportDataBind())
                    return;

                // The base Translate throws, so every non-legislature subclass must override it.
                if (!IsLegislatureSpecific)
                {
                    this.Translate();
                }

                switch ((int)((frmReport)ReportForm).rgAction.EditValue)
                {
                    case 0:
                        Report.ShowRibbonPreviewDialog();
                        break;
                    case 1:
                        Report.ShowRibbonDesignerDialog();
                        break;
                    case 2:
                        // The designer saves to a fresh "<prefix>newReport.repx" path rather than
                        // the selected file.
                        fileToPreview = GenerateNewReportFileName();
                        Report.FileName = fileToPreview;
                        Report.ShowRibbonDesignerDialog();
                        break;
                    case 3:
                        Report.PrintDialog();
                        break;
                }
            }
        }

        protected virtual void BaseReport_Closing(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// counts is the number of Tick calls expected before CloseProgress.
        /// </summary>
        protected void ShowProgress(int counts)
        {
            Progress.ShowSingle(ResHelper.GetString("report.gathering"), counts, "Report data");
        }

        protected void CloseProgress()
        {
            this.Progress.Close();
        }

        protected void TickProgress()
        {
            Progress.Tick();
        }

        protected void AddAgendaNameToReport()
        {
            string xFirmName = ResHelper.GetString("wizard.agenda.string03") + ": {0}";

            if (CyvivioEnvironment.IsAgenda)
            {
                xFirmName = string.Format(xFirmName, CyvivioEnvironment.ActiveAgenda.DisplayName);
            }
            // Writes into the label of this name in the loaded layout.
            Report.XRString("xrLabelCompanyName", xFirmName);
        }

        protected void AddFilterInfo(string filter)
        {
            string labelValue = string.Format("Filter: {0}", filter);
            Report.XRString("xrLabelFilterInfo", labelValue);
        }

        private void FillComboFiles(ComboboxEx Cmb)
        {
            Cmb.Properties.Items.Clear();
            string[] xFiles = GetReportFiles();

            // Each entry shows the bare name, e.g. "002_Summary.repx" becomes "Summary", while the
            // full path is kept as the item's data.
            for (int xIndex = 0; xIndex <= xFiles.GetUpperBound(0); xIndex++)
            {
                string xFileNameText = Path.GetFileName(xFiles[xIndex]);
                xFileNameText = xFileNameText.Replace(ReportFilePrefix, string.Empty);
                xFileNameText = xFileNameText.Replace(".repx", String.Empty);

                Cmb.AddItem(xFileNameText, xFiles[xIndex]);
            }
        }

        /// <summary>
        /// The default binds nothing and lets RunReport continue.
        /// </summary>
        protected virtual bool ReportDataBind()
        {
            return true;

        }

        protected string GenerateNewReportFileName()
        {
            string fileName = this.ReportFilePrefix + "newReport.repx";

            // The directory is joined by plain concatenation, so the configured path must already
            // end with a separator.
            if (IsLegislatureSpecific)
                fileName = CyvivioEnvironment.Directories.ReportLegislatureDirectory + fileName;
            else
                fileName = CyvivioEnvironment.Directories.ReportDirectory + fileName;

            return fileName;
        }

        /// <summary>
        /// Called only by RunReport, and only when IsLegislatureSpecific is false.
        /// </summary>
        public virtual void Translate()
        {
            throw new NotImplementedException("Report translation method is not supported.");
        }
    }
}
