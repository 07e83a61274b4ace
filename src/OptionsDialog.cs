using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class OptionsDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.CheckBox EnableCheck;
		public System.Windows.Forms.Button ApplyButton;
		private System.Windows.Forms.Panel firstPanel;
		public System.Windows.Forms.Label FirstLabel;
		public System.Windows.Forms.Label FirstDescription;
		private System.Windows.Forms.Panel secondPanel;
		public System.Windows.Forms.Label SecondLabel;
		public System.Windows.Forms.Label SecondDescription;
		public System.Windows.Forms.CheckBox SecondCheck;
		private System.Windows.Forms.Panel thirdPanel;
		public System.Windows.Forms.Label ThirdLabel;
		public System.Windows.Forms.Label ThirdDescription;
		public System.Windows.Forms.CheckBox ThirdCheck;
		private System.ComponentModel.Container components = null;

		public OptionsDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// components can stay null, so it is checked before use. base.Dispose runs whether or not
		/// it was null, and only an explicit dispose touches components.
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
