/*
 * A Windows Forms window that asks a user for a version-check URL and a current version string,
 * then hands both to one WebVersionCheck instance when the check button is clicked. Results come
 * back only through the four events subscribed in the constructor: an exception, an update with
 * details, an update as an XmlDocument, or no update. Each handler reports its outcome in a
 * message box, and the detailed-update handler can also open the download address in a browser.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace GallaVio.Examples.WinForms.WebVersionCheck
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtURL;
		private System.Windows.Forms.TextBox txtVersion;
		private System.Windows.Forms.Button btnCheck;
		private System.Windows.Forms.Label lblURL;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// One checker is created with the form and reused for every click, so the handlers are
		/// attached only once.
		/// </summary>
		private Net.WebVersionCheck WebVerCheck = new Net.WebVersionCheck();

		public frmMain()
		{
			InitializeComponent();

			WebVerCheck.ExceptionOccurredEvent   += new Net.WebVersionCheck.ExceptionOccurred(DownloadException);
			WebVerCheck.UpdateAvailableEvent	 += new Net.WebVersionCheck.UpdateAvailable(UpdateIsAvailable);
			WebVerCheck.UpdateAvailableXmlDocEvent += new Net.WebVersionCheck.UpdateAvailableXmlDoc(UpdateIsAvailableXml);
			WebVerCheck.UpdateUnavailableEvent   += new Net.WebVersionCheck.UpdateUnavailable(UpdateNotAvailable);
			// Pressing Enter on the form clicks btnCheck.
			AcceptButton = btnCheck;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		[STAThread]
		static void Main() 
		{
			Application.Run(new frmMain());
		}

		private void btnCheck_Click(object sender, System.EventArgs e)
		{
			// Both text box values go through as typed, with no checks here.
			WebVerCheck.Check(txtURL.Text, txtVersion.Text);
		}

		private void DownloadException(Exception e)
		{
			MessageBox.Show(e.ToString(), "Error in download", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void UpdateIsAvailable(string newVersion, string downloadURL, string abstractText, string customText)
		{
			// An update is available, ask if they want to download
			string theMessage;

			// An empty download address gets an OK-only dialog, because there is nothing to offer
			// to download.
			if (downloadURL.Length > 0)
			{

				theMessage =  "A new version is available: " + newVersion +
					".\r\nAbstract: " + abstractText + "\r\nCustom Text: " + customText + "\r\n\r\n" +
					"Would you like to download now?";

				if (MessageBox.Show(theMessage, "Update Available",MessageBoxButtons.YesNo, 
					MessageBoxIcon.Information) == DialogResult.Yes)
				{
					Uri downloadUri;
					if (Uri.TryCreate(downloadURL, UriKind.Absolute, out downloadUri) &&
						(downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
					{
						// Internet Explorer is started by executable name with the parsed absolute
						// URI.
						System.Diagnostics.Process.Start("IExplore.exe", downloadUri.AbsoluteUri);
					}
					else
					{
						MessageBox.Show("The download address is not a valid web address:\r\n" + downloadURL,
							"Error in download", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				theMessage =  "A new version is available: " + newVersion +
					".\r\nAbstract: " + abstractText + "\r\nCustom Text: " + customText;
				MessageBox.Show(theMessage, "Update Available",MessageBoxButtons.OK, 
					MessageBoxIcon.Information);					
			}
		}

		private void UpdateIsAvailableXml(XmlDocument xmlDoc)
		{
			// InnerXml shows the whole received document as raw markup.
			MessageBox.Show("Update Available - XmlDocument contains:\r\n" + xmlDoc.InnerXml,
				"Update Available - XmlDocument",MessageBoxButtons.OK, 
				MessageBoxIcon.Information);					
		}

		private void UpdateNotAvailable()
		{
			MessageBox.Show("You have the most up to date version", "Update Not Available", 
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
