using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class TextCompareDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.RichTextBox LeftText;
		public System.Windows.Forms.RichTextBox RightText;
		public System.Windows.Forms.Label LeftLabel;
		public System.Windows.Forms.Label RightLabel;
		public System.Windows.Forms.Button CompareButton;
		private System.Windows.Forms.Panel bottomPanel;
		public System.Windows.Forms.Label StatusLabel;
		public System.Windows.Forms.Button CloseButton;
		private System.ComponentModel.Container components = null;

		public TextCompareDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases components only on an explicit dispose and only if set. base.Dispose must still
		/// run so the window handle is freed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
