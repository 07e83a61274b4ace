namespace App.Dialogs
{
	partial class DriverListDialog
	{
		private void InitializeComponent()
		{
			this.titleLabel = new System.Windows.Forms.Label();
			this.filterGroup = new System.Windows.Forms.GroupBox();
			this.DriverList = new System.Windows.Forms.ListView();
			this.countLabel = new System.Windows.Forms.Label();
			this.modeGroup = new System.Windows.Forms.GroupBox();
			this.FirstOption = new System.Windows.Forms.RadioButton();
			this.SecondOption = new System.Windows.Forms.RadioButton();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.RefreshButton = new System.Windows.Forms.Button();
			this.CloseButton = new System.Windows.Forms.Button();
			this.filterGroup.SuspendLayout();
			this.modeGroup.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// titleLabel
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font( this.Font, System.Drawing.FontStyle.Bold );
			this.titleLabel.Location = new System.Drawing.Point( 12, 9 );
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Text = "SCSI drivers of the setup file";
			// filterGroup
			this.filterGroup.Controls.Add( this.DriverList );
			this.filterGroup.Controls.Add( this.countLabel );
			this.filterGroup.Location = new System.Drawing.Point( 12, 32 );
			this.filterGroup.Name = "filterGroup";
			this.filterGroup.Size = new System.Drawing.Size( 300, 220 );
			this.filterGroup.Text = "Entries";
			// DriverList
			this.DriverList.Location = new System.Drawing.Point( 10, 20 );
			this.DriverList.Name = "DriverList";
			this.DriverList.Size = new System.Drawing.Size( 280, 170 );
			this.DriverList.View = System.Windows.Forms.View.List;
			// countLabel
			this.countLabel.AutoSize = true;
			this.countLabel.Location = new System.Drawing.Point( 10, 197 );
			this.countLabel.Name = "countLabel";
			// modeGroup
			this.modeGroup.Controls.Add( this.FirstOption );
			this.modeGroup.Controls.Add( this.SecondOption );
			this.modeGroup.Location = new System.Drawing.Point( 324, 32 );
			this.modeGroup.Name = "modeGroup";
			this.modeGroup.Size = new System.Drawing.Size( 150, 74 );
			this.modeGroup.Text = "Mode";
			// FirstOption
			this.FirstOption.AutoSize = true;
			this.FirstOption.Checked = true;
			this.FirstOption.Location = new System.Drawing.Point( 12, 22 );
			this.FirstOption.Name = "FirstOption";
			this.FirstOption.TabStop = true;
			this.FirstOption.Text = "Selected entries";
			// SecondOption
			this.SecondOption.AutoSize = true;
			this.SecondOption.Location = new System.Drawing.Point( 12, 46 );
			this.SecondOption.Name = "SecondOption";
			this.SecondOption.Text = "All entries";
			// bottomPanel
			this.bottomPanel.Controls.Add( this.RefreshButton );
			this.bottomPanel.Controls.Add( this.CloseButton );
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point( 0, 260 );
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size( 486, 40 );
			// RefreshButton
			this.RefreshButton.Location = new System.Drawing.Point( 12, 8 );
			this.RefreshButton.Name = "RefreshButton";
			this.RefreshButton.Text = "Refresh";
			// CloseButton
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Location = new System.Drawing.Point( 399, 8 );
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Text = "Close";
			// DriverListDialog
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size( 486, 300 );
			this.Controls.Add( this.titleLabel );
			this.Controls.Add( this.filterGroup );
			this.Controls.Add( this.modeGroup );
			this.Controls.Add( this.bottomPanel );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DriverListDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Drivers";
			this.filterGroup.ResumeLayout( false );
			this.filterGroup.PerformLayout();
			this.modeGroup.ResumeLayout( false );
			this.modeGroup.PerformLayout();
			this.bottomPanel.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
