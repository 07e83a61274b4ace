namespace App.Dialogs
{
	partial class InfoDialog
	{
		private void InitializeComponent()
		{
			this.TitleLabel = new System.Windows.Forms.Label();
			this.LinksGroup = new System.Windows.Forms.GroupBox();
			this.HomeLink = new System.Windows.Forms.LinkLabel();
			this.ForumLink = new System.Windows.Forms.LinkLabel();
			this.DonateLink = new System.Windows.Forms.LinkLabel();
			this.MailLink = new System.Windows.Forms.LinkLabel();
			this.ConfirmButton = new System.Windows.Forms.Button();
			this.LinksGroup.SuspendLayout();
			this.SuspendLayout();
			// TitleLabel
			this.TitleLabel.AutoSize = true;
			this.TitleLabel.Font = new System.Drawing.Font( this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold );
			this.TitleLabel.Location = new System.Drawing.Point( 12, 12 );
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Text = "Information";
			// LinksGroup
			this.LinksGroup.Controls.Add( this.HomeLink );
			this.LinksGroup.Controls.Add( this.ForumLink );
			this.LinksGroup.Controls.Add( this.DonateLink );
			this.LinksGroup.Controls.Add( this.MailLink );
			this.LinksGroup.Location = new System.Drawing.Point( 12, 46 );
			this.LinksGroup.Name = "LinksGroup";
			this.LinksGroup.Size = new System.Drawing.Size( 268, 78 );
			this.LinksGroup.Text = "Links";
			// HomeLink
			this.HomeLink.AutoSize = true;
			this.HomeLink.Location = new System.Drawing.Point( 16, 24 );
			this.HomeLink.Name = "HomeLink";
			this.HomeLink.Text = "Home page";
			// ForumLink
			this.ForumLink.AutoSize = true;
			this.ForumLink.Location = new System.Drawing.Point( 140, 24 );
			this.ForumLink.Name = "ForumLink";
			this.ForumLink.Text = "Forum";
			// DonateLink
			this.DonateLink.AutoSize = true;
			this.DonateLink.Location = new System.Drawing.Point( 16, 50 );
			this.DonateLink.Name = "DonateLink";
			this.DonateLink.Text = "Donate";
			// MailLink
			this.MailLink.AutoSize = true;
			this.MailLink.Location = new System.Drawing.Point( 140, 50 );
			this.MailLink.Name = "MailLink";
			this.MailLink.Text = "Mail";
			// ConfirmButton
			this.ConfirmButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ConfirmButton.Location = new System.Drawing.Point( 205, 136 );
			this.ConfirmButton.Name = "ConfirmButton";
			this.ConfirmButton.Text = "OK";
			// InfoDialog
			this.AcceptButton = this.ConfirmButton;
			this.CancelButton = this.ConfirmButton;
			this.ClientSize = new System.Drawing.Size( 292, 171 );
			this.Controls.Add( this.TitleLabel );
			this.Controls.Add( this.LinksGroup );
			this.Controls.Add( this.ConfirmButton );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfoDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.LinksGroup.ResumeLayout( false );
			this.LinksGroup.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
