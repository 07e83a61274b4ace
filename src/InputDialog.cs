using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class InputDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Button OkButton;
		public System.Windows.Forms.Button CancelButton;
		public System.Windows.Forms.TextBox InputText;
		private System.ComponentModel.Container components = null;

		public InputDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// components may be null, so it is checked. base.Dispose always runs afterwards.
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
