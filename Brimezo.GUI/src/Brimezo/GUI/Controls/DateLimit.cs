using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brimezo.GUI.Controls
{
	/// <summary>
	/// Date range of a filter: the first and the last day, both included. It starts on the current
	/// month up to today.
	/// </summary>
	public class DateLimit : UserControl
	{
		public DateLimit()
		{
			InitializeComponent();
			txtFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			txtTo.DateTime = DateTime.Today;
		}

		/// <summary>
		/// First day of the range, without the time of day.
		/// </summary>
		public DateTime StartDate
		{
			get { return txtFrom.DateTime.Date; }
		}

		/// <summary>
		/// Last day of the range, without the time of day.
		/// </summary>
		public DateTime EndDate
		{
			get { return txtTo.DateTime.Date; }
		}

		/// <summary>
		/// The range as text for a report's filter line, as "start - end" in short dates.
		/// </summary>
		public string DateLimitText
		{
			get { return string.Format("{0} - {1}", StartDate.ToShortDateString(), EndDate.ToShortDateString()); }
		}

		#region Windows Form Designer generated code

		private DateEdit txtFrom;
		private LabelControl lblDash;
		private DateEdit txtTo;

		private void InitializeComponent()
		{
			this.txtFrom = new DevExpress.XtraEditors.DateEdit();
			this.lblDash = new DevExpress.XtraEditors.LabelControl();
			this.txtTo = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtFrom
			// 
			this.txtFrom.Location = new System.Drawing.Point(0, 0);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new System.Drawing.Size(100, 20);
			this.txtFrom.TabIndex = 0;
			// 
			// lblDash
			// 
			this.lblDash.Location = new System.Drawing.Point(106, 3);
			this.lblDash.Name = "lblDash";
			this.lblDash.Size = new System.Drawing.Size(8, 13);
			this.lblDash.TabIndex = 1;
			this.lblDash.Text = "-";
			// 
			// txtTo
			// 
			this.txtTo.Location = new System.Drawing.Point(120, 0);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new System.Drawing.Size(100, 20);
			this.txtTo.TabIndex = 2;
			// 
			// DateLimit
			// 
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.lblDash);
			this.Controls.Add(this.txtTo);
			this.Name = "DateLimit";
			this.Size = new System.Drawing.Size(220, 21);
			((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTo.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
