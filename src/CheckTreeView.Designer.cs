using System;
using System.Windows.Forms;
using System.Drawing;
namespace App.Dialogs
{
	public partial class CheckTreeView
	{
		private void InitializeComponent()
		{
			this.components=new System.ComponentModel.Container();
			this.checkImages=new System.Windows.Forms.ImageList(this.components);
			this.nodeImages=new System.Windows.Forms.ImageList(this.components);
			// 
			// checkImages and nodeImages
			// 
			// Both hold the check glyphs at the index of their CheckState, NoBox to CheckedGreyed.
			// The tree shows nodeImages.
			this.checkImages.ColorDepth=System.Windows.Forms.ColorDepth.Depth32Bit;
			this.checkImages.ImageSize=new System.Drawing.Size(16,16);
			this.checkImages.TransparentColor=System.Drawing.Color.Transparent;
			this.nodeImages.ColorDepth=System.Windows.Forms.ColorDepth.Depth32Bit;
			this.nodeImages.ImageSize=new System.Drawing.Size(16,16);
			this.nodeImages.TransparentColor=System.Drawing.Color.Transparent;
			for(int code=(int)CheckState.NoBox;code<=(int)CheckState.CheckedGreyed;code++)
			{
				this.checkImages.Images.Add(DrawCheckImage((CheckState)code));
				this.nodeImages.Images.Add(DrawCheckImage((CheckState)code));
			}
			// 
			// CheckTreeView
			// 
			this.HideSelection=false;
		}

		/// <summary>
		/// Draws the 16x16 glyph of a check state.
		/// </summary>
		private static System.Drawing.Bitmap DrawCheckImage(CheckState checkState)
		{
			System.Drawing.Bitmap image=new System.Drawing.Bitmap(16,16);
			using(System.Drawing.Graphics g=System.Drawing.Graphics.FromImage(image))
			{
				g.Clear(System.Drawing.Color.Transparent);
				if(checkState==CheckState.NoBox)
				{
					return image;
				}
				bool grey=checkState==CheckState.CheckedGreyed;
				System.Drawing.Rectangle box=new System.Drawing.Rectangle(2,2,12,12);
				System.Drawing.Color border=grey ? System.Drawing.Color.FromArgb(160,160,160) : System.Drawing.Color.FromArgb(28,81,128);
				System.Drawing.Color fill=grey ? System.Drawing.Color.FromArgb(230,230,230) : System.Drawing.Color.White;
				System.Drawing.Color mark=grey ? System.Drawing.Color.FromArgb(150,150,150) : System.Drawing.Color.FromArgb(33,161,33);
				using(System.Drawing.SolidBrush fillBrush=new System.Drawing.SolidBrush(fill))
				{
					g.FillRectangle(fillBrush,box);
				}
				using(System.Drawing.Pen borderPen=new System.Drawing.Pen(border))
				{
					g.DrawRectangle(borderPen,box.X,box.Y,box.Width-1,box.Height-1);
				}
				switch(checkState)
				{
					case CheckState.Checked:
					case CheckState.CheckedGreyed:
						// A tick, two pixels thick.
						using(System.Drawing.Pen markPen=new System.Drawing.Pen(mark,2))
						{
							g.DrawLines(markPen,new System.Drawing.Point[]{new System.Drawing.Point(4,8),new System.Drawing.Point(7,11),new System.Drawing.Point(12,5)});
						}
						break;
					case CheckState.PartlyChecked:
						// A filled square inside the box.
						using(System.Drawing.SolidBrush markBrush=new System.Drawing.SolidBrush(mark))
						{
							g.FillRectangle(markBrush,5,5,6,6);
						}
						break;
				}
			}
			return image;
		}

		/// <summary>
		/// Flips the node between checked and unchecked, on both its images; a partly checked
		/// node becomes checked. A node without a box or greyed stays as it is.
		/// </summary>
		private void ToggleNode(TreeNode node)
		{
			// A node that has no image of its own shows the tree's.
			int current=node.ImageIndex>=0 ? node.ImageIndex : this.ImageIndex;
			CheckState next;
			switch((CheckState)current)
			{
				case CheckState.Unchecked:
				case CheckState.PartlyChecked:
					next=CheckState.Checked;
					break;
				case CheckState.Checked:
					next=CheckState.Unchecked;
					break;
				default:
					return;
			}
			node.ImageIndex=(int)next;
			node.SelectedImageIndex=(int)next;
		}
	}
}
