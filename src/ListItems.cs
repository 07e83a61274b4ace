/*
 * List view rows for files and for named entries, each holding a key, plus a class that cannot be
 * created.
 */
using System.Security.Permissions;
using System.Windows.Forms;
namespace App.Dialogs
{
	sealed class Utilities
	{
		/// <summary>
		/// The only constructor is private, so Utilities cannot be instantiated from outside.
		/// </summary>
		private Utilities()
		{
		}
	}
	public class FileListItem : ListViewItem
	{
		private bool isChecked;
		private bool optionA;
		private bool optionB;
		private string key;
		private string extra;
		private string path;
		/// <summary>
		/// This constructor leaves optionA and optionB false and extra null; the image index -1
		/// means no image.
		/// </summary>
		public FileListItem(bool isChecked,string key,string path,string [] columns):base(columns,-1)
		{
			this.isChecked=isChecked;
			
			this.key=key;
			this.path=path;
		}

		public FileListItem(bool isChecked,string key,string path,bool option,string text,bool option2,string [] columns):base(columns,-1)
		{
			this.isChecked=isChecked;
			this.optionA=option;
			this.extra=text;
			this.optionB=option2;
			this.key=key;
			this.path=path;
		}
	}
	public class NamedListItem : ListViewItem
	{
		private string key;

		public NamedListItem(string key,string text):base(text,-1)
		//One column text constructor
		{
			this.key=key;
		}
	}
}
