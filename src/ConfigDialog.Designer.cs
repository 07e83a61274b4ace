namespace App.Dialogs
{
	partial class ConfigDialog
	{
		private void InitializeComponent()
		{
			this.firstGroup = new System.Windows.Forms.GroupBox();
			this.FirstOption = new System.Windows.Forms.RadioButton();
			this.SecondOption = new System.Windows.Forms.RadioButton();
			this.secondGroup = new System.Windows.Forms.GroupBox();
			this.AutoCheck = new System.Windows.Forms.CheckBox();
			this.VerifyCheck = new System.Windows.Forms.CheckBox();
			this.BackupCheck = new System.Windows.Forms.CheckBox();
			this.thirdGroup = new System.Windows.Forms.GroupBox();
			this.infoLabel = new System.Windows.Forms.Label();
			this.fourthGroup = new System.Windows.Forms.GroupBox();
			this.listLabel = new System.Windows.Forms.Label();
			this.EntryList = new System.Windows.Forms.ListView();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.noteLabel = new System.Windows.Forms.Label();
			this.helpLink = new System.Windows.Forms.LinkLabel();
			this.closeButton = new System.Windows.Forms.Button();
			this.firstGroup.SuspendLayout();
			this.secondGroup.SuspendLayout();
			this.thirdGroup.SuspendLayout();
			this.fourthGroup.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// firstGroup
			this.firstGroup.Controls.Add( this.FirstOption );
			this.firstGroup.Controls.Add( this.SecondOption );
			this.firstGroup.Location = new System.Drawing.Point( 12, 12 );
			this.firstGroup.Name = "firstGroup";
			this.firstGroup.Size = new System.Drawing.Size( 190, 96 );
			this.firstGroup.Text = "Mode";
			// FirstOption
			this.FirstOption.AutoSize = true;
			this.FirstOption.Checked = true;
			this.FirstOption.Location = new System.Drawing.Point( 12, 22 );
			this.FirstOption.Name = "FirstOption";
			this.FirstOption.TabStop = true;
			this.FirstOption.Text = "Standard";
			// SecondOption
			this.SecondOption.AutoSize = true;
			this.SecondOption.Location = new System.Drawing.Point( 12, 46 );
			this.SecondOption.Name = "SecondOption";
			this.SecondOption.Text = "Advanced";
			// secondGroup
			this.secondGroup.Controls.Add( this.AutoCheck );
			this.secondGroup.Controls.Add( this.VerifyCheck );
			this.secondGroup.Controls.Add( this.BackupCheck );
			this.secondGroup.Location = new System.Drawing.Point( 214, 12 );
			this.secondGroup.Name = "secondGroup";
			this.secondGroup.Size = new System.Drawing.Size( 194, 96 );
			this.secondGroup.Text = "Checks";
			// AutoCheck
			this.AutoCheck.AutoSize = true;
			this.AutoCheck.Location = new System.Drawing.Point( 12, 22 );
			this.AutoCheck.Name = "AutoCheck";
			this.AutoCheck.Text = "Run automatically";
			// VerifyCheck
			this.VerifyCheck.AutoSize = true;
			this.VerifyCheck.Location = new System.Drawing.Point( 12, 46 );
			this.VerifyCheck.Name = "VerifyCheck";
			this.VerifyCheck.Text = "Verify files";
			// BackupCheck
			this.BackupCheck.AutoSize = true;
			this.BackupCheck.Location = new System.Drawing.Point( 12, 70 );
			this.BackupCheck.Name = "BackupCheck";
			this.BackupCheck.Text = "Keep a backup";
			// thirdGroup
			this.thirdGroup.Controls.Add( this.infoLabel );
			this.thirdGroup.Location = new System.Drawing.Point( 12, 116 );
			this.thirdGroup.Name = "thirdGroup";
			this.thirdGroup.Size = new System.Drawing.Size( 396, 50 );
			this.thirdGroup.Text = "Information";
			// infoLabel
			this.infoLabel.Location = new System.Drawing.Point( 12, 20 );
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size( 372, 24 );
			this.infoLabel.Text = "Choose a mode and the checks to run.";
			// fourthGroup
			this.fourthGroup.Controls.Add( this.listLabel );
			this.fourthGroup.Controls.Add( this.EntryList );
			this.fourthGroup.Location = new System.Drawing.Point( 12, 174 );
			this.fourthGroup.Name = "fourthGroup";
			this.fourthGroup.Size = new System.Drawing.Size( 396, 150 );
			this.fourthGroup.Text = "Entries";
			// listLabel
			this.listLabel.AutoSize = true;
			this.listLabel.Location = new System.Drawing.Point( 12, 20 );
			this.listLabel.Name = "listLabel";
			this.listLabel.Text = "The entries found:";
			// EntryList
			this.EntryList.Location = new System.Drawing.Point( 12, 40 );
			this.EntryList.Name = "EntryList";
			this.EntryList.Size = new System.Drawing.Size( 372, 98 );
			this.EntryList.View = System.Windows.Forms.View.List;
			// bottomPanel
			this.bottomPanel.Controls.Add( this.noteLabel );
			this.bottomPanel.Controls.Add( this.helpLink );
			this.bottomPanel.Controls.Add( this.closeButton );
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point( 0, 332 );
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size( 420, 40 );
			// noteLabel
			this.noteLabel.AutoSize = true;
			this.noteLabel.Location = new System.Drawing.Point( 12, 13 );
			this.noteLabel.Name = "noteLabel";
			this.noteLabel.Text = "More about these settings:";
			// helpLink
			this.helpLink.AutoSize = true;
			this.helpLink.Location = new System.Drawing.Point( 196, 13 );
			this.helpLink.Name = "helpLink";
			this.helpLink.Text = "Help";
			// closeButton
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point( 333, 8 );
			this.closeButton.Name = "closeButton";
			this.closeButton.Text = "Close";
			// ConfigDialog
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size( 420, 372 );
			this.Controls.Add( this.firstGroup );
			this.Controls.Add( this.secondGroup );
			this.Controls.Add( this.thirdGroup );
			this.Controls.Add( this.fourthGroup );
			this.Controls.Add( this.bottomPanel );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration";
			this.firstGroup.ResumeLayout( false );
			this.firstGroup.PerformLayout();
			this.secondGroup.ResumeLayout( false );
			this.secondGroup.PerformLayout();
			this.thirdGroup.ResumeLayout( false );
			this.fourthGroup.ResumeLayout( false );
			this.fourthGroup.PerformLayout();
			this.bottomPanel.ResumeLayout( false );
			this.bottomPanel.PerformLayout();
			this.ResumeLayout( false );
		}
	}
}
