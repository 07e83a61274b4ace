using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace App.Dialogs
{
	public class ShellGuids
	{
		public static Guid Guid1;
		public static Guid Guid2;
		public static Guid Guid3;
		public static Guid Guid4;

		public static Guid Guid5;
		public static Guid Guid6;
		public static Guid Guid7;
		public static Guid Guid8;

		public static Guid Guid9;
		public static Guid Guid10;
		public static Guid Guid11;
		public static Guid Guid12;

		public static Guid Guid13;
		public static Guid Guid14;
		public static Guid Guid15;

	}
	public partial class CheckTreeView : TreeView
	{
		private ImageList checkImages;
		private ImageList nodeImages;
		private System.ComponentModel.IContainer components;

		public enum CheckState
		{
			Code0 = 0,
			Code1 = 1,
			Code2 = 2,
			Code3 = 3,
			Code4 = 4
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct HitTestInfo
		{
			public Point Location;
			public HitTestFlags Flags;
			public IntPtr Item;
		}

		[Flags]
		public enum HitTestFlags
		{
			Code1 = 0x00000001,
			Code2 = 0x00000002,
			Code4 = 0x00000004,
			Code8 = 0x00000008,
			Code16 = 0x00000010,
			Code32 = 0x00000020,
			Code64 = 0x00000040,
			/// <summary>
			/// 0x40 | 0x4 | 0x2 = 0x46, that is 70.
			/// </summary>
			Code70 = 0x00000040 | 0x00000004 | 0x00000002,
			Code256 = 0x00000100,
			Code512 = 0x00000200,
			Code1024 = 0x00000400,
			Code2048 = 0x00000800
		}

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern int SendMessage(IntPtr hwnd, TreeMessage message, int wParam, ref HitTestInfo lParam);

		public enum TreeMessage
		{
			Insert = 0x1100 + 0,
			/// <summary>
			/// 0x1100 + 17 = 0x1111.
			/// </summary>
			HitTest = 0x1100 + 17
		}

		/// <summary>
		/// TreeView control
		/// </summary>
		public CheckTreeView()
		{
			InitializeComponent();
			this.ImageList = nodeImages;
			// nodeImages index 1 is the default image for every node, selected or not.
			this.ImageIndex = 1;
			this.SelectedImageIndex = 1;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components!=null)components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnClick(EventArgs e)
		{
			// The base runs first, so Click handlers fire before the node is toggled. The hit test
			// uses where the pointer is now, not where the press began.
			base.OnClick(e);
			HitTestInfo info;
			info = new HitTestInfo();
			info.Location = base.PointToClient(System.Windows.Forms.Control.MousePosition);
			SendMessage(base.Handle, (TreeMessage.HitTest), 0, ref info);
			// Only a hit whose flags include Code2 toggles the node. GetNodeAt returns null where
			// no node lies.
			if ((info.Flags & HitTestFlags.Code2) == HitTestFlags.Code2)
				{
					TreeNode node;
					node = base.GetNodeAt(info.Location);
					if (node != null)
						{
							ToggleNode(node);
						}
				}

		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if(e.KeyCode==Keys.Space)
			{
				HitTestInfo info;
				info=new HitTestInfo();

				Point point;
				// Space toggles the selected node; the pointer's place found below goes unused.
				// Nothing happens if no node is selected.
				info.Location=base.PointToClient(MousePosition);
				point=new Point(info.Location.X,info.Location.Y);
				TreeNode node;
				node=base.SelectedNode;
				if(node!=null)
				{
					ToggleNode(node);
				}	

			}
		}
	}
}
