using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class ContactDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Button CloseButton;
		public System.Windows.Forms.TextBox NameText;
		public System.Windows.Forms.TextBox EmailText;
		public System.Windows.Forms.LinkLabel MailLink;
		public System.Windows.Forms.Label InfoLabel;
		private System.ComponentModel.Container components = null;

		private System.Drawing.Rectangle savedBounds = new Rectangle();

		public ContactDialog()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void MailLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Opens the default mail handler with MailLink's text as recipient and a fixed
				// subject. Any start failure, such as having no mail handler, is swallowed, so the
				// click then does nothing.
				System.Diagnostics.Process.Start( "mailto:" + MailLink.Text + "?subject=nLite Translation" );
			}
			catch
			{
			}
		}
	}
}
