using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class InfoDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Button ConfirmButton;
		public System.Windows.Forms.Label TitleLabel;
		public System.Windows.Forms.LinkLabel HomeLink;
		public System.Windows.Forms.LinkLabel ForumLink;
		public System.Windows.Forms.GroupBox LinksGroup;
		public System.Windows.Forms.LinkLabel DonateLink;
		public System.Windows.Forms.LinkLabel MailLink;
		private System.ComponentModel.Container components = null;

		private System.Drawing.Rectangle savedBounds = new Rectangle();

		public InfoDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Frees components only when disposing is true, not on the finalizer path. base.Dispose
		/// always runs so the form's own resources are released.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
