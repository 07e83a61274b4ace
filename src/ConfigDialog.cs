using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class ConfigDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.RadioButton FirstOption;
		public System.Windows.Forms.RadioButton SecondOption;
		public System.Windows.Forms.CheckBox AutoCheck;
		private System.Windows.Forms.LinkLabel helpLink;
		private System.Windows.Forms.GroupBox firstGroup;
		private System.Windows.Forms.GroupBox secondGroup;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Label infoLabel;
		public System.Windows.Forms.CheckBox VerifyCheck;
		public System.Windows.Forms.CheckBox BackupCheck;
		private System.Windows.Forms.Label noteLabel;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.GroupBox thirdGroup;
		private System.Windows.Forms.GroupBox fourthGroup;
		private System.Windows.Forms.Label listLabel;
		public System.Windows.Forms.ListView EntryList;
		private System.ComponentModel.Container components = null;

		public ConfigDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// components starts as null, hence the guard. Disposing false means finalization, where
		/// other managed objects must not be touched. base.Dispose must run on every path.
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
