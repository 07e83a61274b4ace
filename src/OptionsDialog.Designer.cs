namespace App.Dialogs
{
	partial class OptionsDialog
	{
		private void InitializeComponent()
		{
			this.firstPanel = new System.Windows.Forms.Panel();
			this.FirstLabel = new System.Windows.Forms.Label();
			this.FirstDescription = new System.Windows.Forms.Label();
			this.EnableCheck = new System.Windows.Forms.CheckBox();
			this.secondPanel = new System.Windows.Forms.Panel();
			this.SecondLabel = new System.Windows.Forms.Label();
			this.SecondDescription = new System.Windows.Forms.Label();
			this.SecondCheck = new System.Windows.Forms.CheckBox();
			this.thirdPanel = new System.Windows.Forms.Panel();
			this.ThirdLabel = new System.Windows.Forms.Label();
			this.ThirdDescription = new System.Windows.Forms.Label();
			this.ThirdCheck = new System.Windows.Forms.CheckBox();
			this.ApplyButton = new System.Windows.Forms.Button();
			this.firstPanel.SuspendLayout();
			this.secondPanel.SuspendLayout();
			this.thirdPanel.SuspendLayout();
			this.SuspendLayout();
			// firstPanel
			this.firstPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.firstPanel.Controls.Add( this.FirstLabel );
			this.firstPanel.Controls.Add( this.FirstDescription );
			this.firstPanel.Controls.Add( this.EnableCheck );
			this.firstPanel.Location = new System.Drawing.Point( 12, 12 );
			this.firstPanel.Name = "firstPanel";
			this.firstPanel.Size = new System.Drawing.Size( 368, 76 );
			// FirstLabel
			this.FirstLabel.AutoSize = true;
			this.FirstLabel.Font = new System.Drawing.Font( this.Font, System.Drawing.FontStyle.Bold );
			this.FirstLabel.Location = new System.Drawing.Point( 8, 6 );
			this.FirstLabel.Name = "FirstLabel";
			this.FirstLabel.Text = "General";
			// FirstDescription
			this.FirstDescription.Location = new System.Drawing.Point( 8, 24 );
			this.FirstDescription.Name = "FirstDescription";
			this.FirstDescription.Size = new System.Drawing.Size( 350, 26 );
			this.FirstDescription.Text = "Turns all the options on or off.";
			// EnableCheck
			this.EnableCheck.AutoSize = true;
			this.EnableCheck.Location = new System.Drawing.Point( 8, 50 );
			this.EnableCheck.Name = "EnableCheck";
			this.EnableCheck.Text = "Enable";
			// secondPanel
			this.secondPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.secondPanel.Controls.Add( this.SecondLabel );
			this.secondPanel.Controls.Add( this.SecondDescription );
			this.secondPanel.Controls.Add( this.SecondCheck );
			this.secondPanel.Location = new System.Drawing.Point( 12, 98 );
			this.secondPanel.Name = "secondPanel";
			this.secondPanel.Size = new System.Drawing.Size( 368, 76 );
			// SecondLabel
			this.SecondLabel.AutoSize = true;
			this.SecondLabel.Font = new System.Drawing.Font( this.Font, System.Drawing.FontStyle.Bold );
			this.SecondLabel.Location = new System.Drawing.Point( 8, 6 );
			this.SecondLabel.Name = "SecondLabel";
			this.SecondLabel.Text = "Option 1";
			// SecondDescription
			this.SecondDescription.Location = new System.Drawing.Point( 8, 24 );
			this.SecondDescription.Name = "SecondDescription";
			this.SecondDescription.Size = new System.Drawing.Size( 350, 26 );
			this.SecondDescription.Text = "Turns the first option on or off.";
			// SecondCheck
			this.SecondCheck.AutoSize = true;
			this.SecondCheck.Location = new System.Drawing.Point( 8, 50 );
			this.SecondCheck.Name = "SecondCheck";
			this.SecondCheck.Text = "Use option 1";
			// thirdPanel
			this.thirdPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.thirdPanel.Controls.Add( this.ThirdLabel );
			this.thirdPanel.Controls.Add( this.ThirdDescription );
			this.thirdPanel.Controls.Add( this.ThirdCheck );
			this.thirdPanel.Location = new System.Drawing.Point( 12, 184 );
			this.thirdPanel.Name = "thirdPanel";
			this.thirdPanel.Size = new System.Drawing.Size( 368, 76 );
			// ThirdLabel
			this.ThirdLabel.AutoSize = true;
			this.ThirdLabel.Font = new System.Drawing.Font( this.Font, System.Drawing.FontStyle.Bold );
			this.ThirdLabel.Location = new System.Drawing.Point( 8, 6 );
			this.ThirdLabel.Name = "ThirdLabel";
			this.ThirdLabel.Text = "Option 2";
			// ThirdDescription
			this.ThirdDescription.Location = new System.Drawing.Point( 8, 24 );
			this.ThirdDescription.Name = "ThirdDescription";
			this.ThirdDescription.Size = new System.Drawing.Size( 350, 26 );
			this.ThirdDescription.Text = "Turns the second option on or off.";
			// ThirdCheck
			this.ThirdCheck.AutoSize = true;
			this.ThirdCheck.Location = new System.Drawing.Point( 8, 50 );
			this.ThirdCheck.Name = "ThirdCheck";
			this.ThirdCheck.Text = "Use option 2";
			// ApplyButton
			this.ApplyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ApplyButton.Location = new System.Drawing.Point( 305, 272 );
			this.ApplyButton.Name = "ApplyButton";
			this.ApplyButton.Text = "Apply";
			// OptionsDialog
			this.AcceptButton = this.ApplyButton;
			this.ClientSize = new System.Drawing.Size( 392, 307 );
			this.Controls.Add( this.firstPanel );
			this.Controls.Add( this.secondPanel );
			this.Controls.Add( this.thirdPanel );
			this.Controls.Add( this.ApplyButton );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.firstPanel.ResumeLayout( false );
			this.firstPanel.PerformLayout();
			this.secondPanel.ResumeLayout( false );
			this.secondPanel.PerformLayout();
			this.thirdPanel.ResumeLayout( false );
			this.thirdPanel.PerformLayout();
			this.ResumeLayout( false );
		}
	}
}
