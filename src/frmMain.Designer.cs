namespace GallaVio.Examples.WinForms.WebVersionCheck
{
	public partial class frmMain
	{
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblURL = new System.Windows.Forms.Label();
			this.txtURL = new System.Windows.Forms.TextBox();
			this.lblVersion = new System.Windows.Forms.Label();
			this.txtVersion = new System.Windows.Forms.TextBox();
			this.btnCheck = new System.Windows.Forms.Button();
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.label1.Location = new System.Drawing.Point(72, 14);
			this.label1.Size = new System.Drawing.Size(380, 20);
			this.label1.Text = "Checks a version file on the web for a newer version.";
			this.label2.Location = new System.Drawing.Point(72, 38);
			this.label2.Size = new System.Drawing.Size(380, 20);
			this.label2.Text = "Enter its address and the version you have, then press Check.";
			this.lblURL.Location = new System.Drawing.Point(12, 75);
			this.lblURL.Size = new System.Drawing.Size(90, 20);
			this.lblURL.Text = "Version file:";
			this.txtURL.Location = new System.Drawing.Point(108, 72);
			this.txtURL.Size = new System.Drawing.Size(344, 20);
			this.lblVersion.Location = new System.Drawing.Point(12, 105);
			this.lblVersion.Size = new System.Drawing.Size(90, 20);
			this.lblVersion.Text = "Your version:";
			this.txtVersion.Location = new System.Drawing.Point(108, 102);
			this.txtVersion.Size = new System.Drawing.Size(100, 20);
			this.btnCheck.Location = new System.Drawing.Point(377, 100);
			this.btnCheck.Size = new System.Drawing.Size(75, 24);
			this.btnCheck.Text = "Check";
			this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
			this.ClientSize = new System.Drawing.Size(464, 136);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox1, this.label1, this.label2, this.lblURL,
				this.txtURL, this.lblVersion, this.txtVersion, this.btnCheck});
			this.Text = "Web Version Check";
		}
	}
}
