namespace App.Dialogs
{
	partial class InputDialog
	{
		private void InitializeComponent()
		{
			this.InputText = new System.Windows.Forms.TextBox();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// InputText
			this.InputText.Location = new System.Drawing.Point( 12, 12 );
			this.InputText.Name = "InputText";
			this.InputText.Size = new System.Drawing.Size( 268, 20 );
			// OkButton
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point( 124, 46 );
			this.OkButton.Name = "OkButton";
			this.OkButton.Text = "OK";
			// CancelButton
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point( 205, 46 );
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Text = "Cancel";
			// InputDialog
			this.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size( 292, 81 );
			this.Controls.Add( this.InputText );
			this.Controls.Add( this.OkButton );
			this.Controls.Add( this.CancelButton );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Input";
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
