namespace App.Dialogs
{
	partial class TextCompareDialog
	{
		private void InitializeComponent()
		{
			this.LeftLabel = new System.Windows.Forms.Label();
			this.LeftText = new System.Windows.Forms.RichTextBox();
			this.RightLabel = new System.Windows.Forms.Label();
			this.RightText = new System.Windows.Forms.RichTextBox();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.CompareButton = new System.Windows.Forms.Button();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.CloseButton = new System.Windows.Forms.Button();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// LeftLabel
			this.LeftLabel.AutoSize = true;
			this.LeftLabel.Location = new System.Drawing.Point( 12, 9 );
			this.LeftLabel.Name = "LeftLabel";
			this.LeftLabel.Text = "First text:";
			// LeftText
			this.LeftText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.LeftText.Location = new System.Drawing.Point( 12, 28 );
			this.LeftText.Name = "LeftText";
			this.LeftText.Size = new System.Drawing.Size( 300, 260 );
			// RightLabel
			this.RightLabel.AutoSize = true;
			this.RightLabel.Location = new System.Drawing.Point( 322, 9 );
			this.RightLabel.Name = "RightLabel";
			this.RightLabel.Text = "Second text:";
			// RightText
			this.RightText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.RightText.Location = new System.Drawing.Point( 322, 28 );
			this.RightText.Name = "RightText";
			this.RightText.Size = new System.Drawing.Size( 300, 260 );
			// bottomPanel
			this.bottomPanel.Controls.Add( this.CompareButton );
			this.bottomPanel.Controls.Add( this.StatusLabel );
			this.bottomPanel.Controls.Add( this.CloseButton );
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point( 0, 296 );
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size( 634, 40 );
			// CompareButton
			this.CompareButton.Location = new System.Drawing.Point( 12, 8 );
			this.CompareButton.Name = "CompareButton";
			this.CompareButton.Text = "Compare";
			// StatusLabel
			this.StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.StatusLabel.Location = new System.Drawing.Point( 96, 8 );
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size( 440, 23 );
			this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// CloseButton
			this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Location = new System.Drawing.Point( 547, 8 );
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Text = "Close";
			// TextCompareDialog
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size( 634, 336 );
			this.Controls.Add( this.LeftLabel );
			this.Controls.Add( this.LeftText );
			this.Controls.Add( this.RightLabel );
			this.Controls.Add( this.RightText );
			this.Controls.Add( this.bottomPanel );
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size( 500, 240 );
			this.Name = "TextCompareDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Compare texts";
			this.bottomPanel.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
