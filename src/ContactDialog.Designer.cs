namespace App.Dialogs
{
	partial class ContactDialog
	{
		private void InitializeComponent()
		{
			this.InfoLabel = new System.Windows.Forms.Label();
			this.NameText = new System.Windows.Forms.TextBox();
			this.EmailText = new System.Windows.Forms.TextBox();
			this.MailLink = new System.Windows.Forms.LinkLabel();
			this.CloseButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// InfoLabel
			this.InfoLabel.Location = new System.Drawing.Point( 12, 12 );
			this.InfoLabel.Name = "InfoLabel";
			this.InfoLabel.Size = new System.Drawing.Size( 268, 30 );
			this.InfoLabel.Text = "Your name (first box) and e-mail address (second box):";
			// NameText
			this.NameText.Location = new System.Drawing.Point( 12, 46 );
			this.NameText.Name = "NameText";
			this.NameText.Size = new System.Drawing.Size( 268, 20 );
			// EmailText
			this.EmailText.Location = new System.Drawing.Point( 12, 74 );
			this.EmailText.Name = "EmailText";
			this.EmailText.Size = new System.Drawing.Size( 268, 20 );
			// MailLink
			this.MailLink.AutoSize = true;
			this.MailLink.Location = new System.Drawing.Point( 12, 106 );
			this.MailLink.Name = "MailLink";
			this.MailLink.Text = "translations@example.org";
			this.MailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.MailLinkClicked );
			// CloseButton
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Location = new System.Drawing.Point( 205, 134 );
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Text = "Close";
			// ContactDialog
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size( 292, 169 );
			this.Controls.Add( this.InfoLabel );
			this.Controls.Add( this.NameText );
			this.Controls.Add( this.EmailText );
			this.Controls.Add( this.MailLink );
			this.Controls.Add( this.CloseButton );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ContactDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Contact";
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
