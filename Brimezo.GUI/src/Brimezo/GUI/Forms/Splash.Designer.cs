#pragma warning disable 1591

namespace Brimezo.GUI.Forms
{
    public class Splash : System.Windows.Forms.Form
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
			this.Progress = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// Progress
			// 
			this.Progress.BackColor = System.Drawing.Color.White;
			this.Progress.ForeColor = System.Drawing.Color.Linen;
			this.Progress.Location = new System.Drawing.Point(122, 137);
			this.Progress.Margin = new System.Windows.Forms.Padding(0);
			this.Progress.Name = "Progress";
			this.Progress.Size = new System.Drawing.Size(378, 10);
			this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.Progress.TabIndex = 0;
			// 
			// Splash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ClientSize = new System.Drawing.Size(512, 147);
			this.Controls.Add(this.Progress);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Splash";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Splash";
			this.TransparencyKey = System.Drawing.Color.Black;
			this.ResumeLayout(false);
		}
		#endregion
		public System.Windows.Forms.ProgressBar Progress;

		public Splash()
		{
			InitializeComponent();
		}

    }
}
#pragma warning restore 1591
