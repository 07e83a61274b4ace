using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
	public partial class DriverListDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Button RefreshButton;
		public System.Windows.Forms.ListView DriverList;
		private System.Windows.Forms.Panel bottomPanel;
		public System.Windows.Forms.Label titleLabel;
		public System.Windows.Forms.Label countLabel;
		public System.Windows.Forms.RadioButton FirstOption;
		public System.Windows.Forms.RadioButton SecondOption;
		public System.Windows.Forms.GroupBox modeGroup;
		public System.Windows.Forms.GroupBox filterGroup;
		public System.Windows.Forms.Button CloseButton;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Fills DriverList from the [scsi] section of the file at path. The file must exist or
		/// opening it throws.
		/// </summary>
		public DriverListDialog( string path )
		{
			InitializeComponent();
			bool inSection = false;
			// Set from path before the reader opens, then used as its encoding.
			Resources.FileEncoding = Resources.EncodingOf( path );
			using( System.IO.TextReader reader = new System.IO.StreamReader( new System.IO.FileStream( path, System.IO.FileMode.Open, System.IO.FileAccess.Read ), Resources.FileEncoding ) )
			{
				while( ( Resources.CurrentLine = reader.ReadLine() ) != null )
				{
					// Lines starting with ';' or '#' and fully empty lines are skipped.
					// Whitespace-only lines, like any line without '=', are skipped inside [scsi] below.
					if( !Resources.CurrentLine.StartsWith( ";" ) && !Resources.CurrentLine.Equals( "" ) && !Resources.CurrentLine.StartsWith( "#" ) )
					{
						Resources.LowerLine = Resources.CurrentLine.ToLower( Resources.Culture );
						// Lowercased prefix match, so "[SCSI]" opens the section too.
						if( Resources.LowerLine.StartsWith( "[scsi]" ) )
						{
							inSection = true;
						}
						else
						{
							// The first header after [scsi] stops the read, so a second [scsi]
							// section is never reached.
							if( inSection && Resources.LowerLine.StartsWith( "[" ) )
							{
								inSection = false;
								break;
							}
							else if( inSection && Resources.CurrentLine.IndexOf( "=" ) >= 0 )
							{
								// Example: abc = "Some Driver",1 gives key abc and text Some
								// Driver. A comma inside the quotes stays, since only a comma
								// after the last quote is cut.
								string description = Resources.CurrentLine.Substring( Resources.CurrentLine.IndexOf( "=" ) + 1 ).Trim();
								if( description.LastIndexOf( "," ) > description.LastIndexOf( "\"" ) )
									description = description.Substring( 0, description.LastIndexOf( "," ) );
								DriverItem item;
								description = description.Trim().Trim( new char[] { '\"' } );
								item = new DriverItem();
								item.Text = description;
								item.Key = Resources.CurrentLine.Substring( 0, Resources.CurrentLine.IndexOf( "=" ) ).Trim();
								DriverList.Items.Add( item );
							}
						}
					}
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

	}
	/// <summary>
	/// Pairs the shown text with the entry's key.
	/// </summary>
	internal class DriverItem : ListViewItem
	{
		private string key;
		public string Key
		{
			get { return key; }
			set { key = value; }
		}
	}
}
