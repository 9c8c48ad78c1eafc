using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brimezo.GUI.Forms
{
	/// <summary>
	/// Progress window shown beside a long job, not modal. ShowSingle shows one bar; ShowTotal adds
	/// a second bar that counts the items while the first counts the steps of the current item.
	/// </summary>
	public class Gauge : XtraForm
	{
		public Gauge()
		{
			InitializeComponent();
		}

		#region Properties

		/// <summary>
		/// Number of steps of the upper bar.
		/// </summary>
		public int Max
		{
			get { return pbProgress.Maximum; }
			set { pbProgress.Maximum = value; }
		}

		/// <summary>
		/// Text above the upper bar.
		/// </summary>
		public string ProgressText
		{
			get { return lblProgress.Text; }
			set
			{
				lblProgress.Text = value;
				lblProgress.Refresh();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Shows the window with one bar of <paramref name="max"/> steps.
		/// </summary>
		public void ShowSingle(string text, int max, string caption)
		{
			ShowGauge(text, max, caption, false);
		}

		/// <summary>
		/// Shows the window with the upper bar of <paramref name="stepsPerItem"/> steps and the lower
		/// bar of <paramref name="items"/> steps.
		/// </summary>
		public void ShowTotal(string text, string totalText, int stepsPerItem, int items, string caption)
		{
			lblTotal.Text = totalText;
			pbTotal.Maximum = items;
			pbTotal.Value = 0;
			ShowGauge(text, stepsPerItem, caption, true);
		}

		private void ShowGauge(string text, int max, string caption, bool total)
		{
			this.Text = caption;
			lblProgress.Text = text;
			pbProgress.Maximum = max;
			pbProgress.Value = 0;
			lblTotal.Visible = total;
			pbTotal.Visible = total;
			this.ClientSize = new Size(this.ClientSize.Width, total ? 112 : 62);
			this.Show();
			this.Refresh();
		}

		/// <summary>
		/// Empties the upper bar.
		/// </summary>
		public void Reset()
		{
			pbProgress.Value = 0;
			pbProgress.Refresh();
		}

		/// <summary>
		/// One step of the upper bar; a full bar stays full.
		/// </summary>
		public void Tick()
		{
			pbProgress.PerformStep();
			pbProgress.Refresh();
		}

		/// <summary>
		/// One step of the upper bar with a new text above it.
		/// </summary>
		public void Tick(string text)
		{
			lblProgress.Text = text;
			lblProgress.Refresh();
			Tick();
		}

		/// <summary>
		/// One step of the lower bar; a full bar stays full.
		/// </summary>
		public void TickTotal()
		{
			pbTotal.PerformStep();
			pbTotal.Refresh();
		}

		/// <summary>
		/// One step of the lower bar with a new text above it.
		/// </summary>
		public void TickTotal(string text)
		{
			lblTotal.Text = text;
			lblTotal.Refresh();
			TickTotal();
		}

		#endregion

		#region Windows Form Designer generated code

		private Label lblProgress;
		private ProgressBar pbProgress;
		private Label lblTotal;
		private ProgressBar pbTotal;

		private void InitializeComponent()
		{
			this.lblProgress = new System.Windows.Forms.Label();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.lblTotal = new System.Windows.Forms.Label();
			this.pbTotal = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// lblProgress
			// 
			this.lblProgress.AutoEllipsis = true;
			this.lblProgress.Location = new System.Drawing.Point(12, 9);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(360, 16);
			this.lblProgress.TabIndex = 0;
			// 
			// pbProgress
			// 
			this.pbProgress.Location = new System.Drawing.Point(12, 28);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(360, 20);
			this.pbProgress.Step = 1;
			this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbProgress.TabIndex = 1;
			// 
			// lblTotal
			// 
			this.lblTotal.AutoEllipsis = true;
			this.lblTotal.Location = new System.Drawing.Point(12, 59);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(360, 16);
			this.lblTotal.TabIndex = 2;
			// 
			// pbTotal
			// 
			this.pbTotal.Location = new System.Drawing.Point(12, 78);
			this.pbTotal.Name = "pbTotal";
			this.pbTotal.Size = new System.Drawing.Size(360, 20);
			this.pbTotal.Step = 1;
			this.pbTotal.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbTotal.TabIndex = 3;
			// 
			// Gauge
			// 
			this.ClientSize = new System.Drawing.Size(384, 112);
			this.ControlBox = false;
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.pbProgress);
			this.Controls.Add(this.lblTotal);
			this.Controls.Add(this.pbTotal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Gauge";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gauge";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		#endregion
	}
}
