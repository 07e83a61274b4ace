/*
 * A tree node that shows a document's name and holds its path, size, info and marked flag.
 * Depending on the constructor, it also holds either a description or a list of items.
 */
using System.Windows.Forms;
using Microsoft.Win32;
namespace App.Dialogs
{
	public class DocumentNode : TreeNode
	{
		private string name;
		private string path;
		private string description;
		private string[] items;
		private double size;
		private bool marked;
		private Resources.DocumentInfo info;

		public DocumentNode(ref string name, ref string path,double size,ref Resources.DocumentInfo info,bool marked,ref string description):base(name)
		{
			this.name=name;
			this.path=path;
			this.size=size;
			this.marked=marked;
			this.info=info;
			this.description=description;
		}
		/// <summary>
		/// Same as the other constructor, except that it keeps items instead of description;
		/// description stays null.
		/// </summary>
		public DocumentNode(ref string name, ref string path,double size, ref Resources.DocumentInfo info, bool marked, ref string [] items):base(name)
		{
			this.name=name;
			this.path=path;
			this.size=size;
			this.marked=marked;
			this.info=info;
			this.items=items;
		}
	}
}
