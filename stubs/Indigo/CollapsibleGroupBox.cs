// Stand-in for Indigo.CollapsibleGroupBox, a third-party collapsible GroupBox that is not served:
// a GroupBox whose caption, when clicked, folds the box down to its caption and back.
using System.Drawing;
using System.Windows.Forms;

namespace Indigo
{
	public class CollapsibleGroupBox : GroupBox
	{
		const int CaptionHeight = 20;
		public delegate void CollapseBoxClickedEventHandler(object sender);
		public event CollapseBoxClickedEventHandler CollapseBoxClickedEvent;

		bool collapsed;
		int fullHeight;

		/// <summary>Remembers the current height as the expanded one.</summary>
		public void InitSize()
		{
			fullHeight = Height;
		}

		public bool IsCollapsed
		{
			get { return collapsed; }
			set
			{
				if (fullHeight == 0) InitSize();
				collapsed = value;
				foreach (Control c in Controls) c.Visible = !value;
				Height = value ? CaptionHeight : fullHeight;
				Invalidate();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Y >= CaptionHeight) return;
			IsCollapsed = !collapsed;
			if (CollapseBoxClickedEvent != null) CollapseBoxClickedEvent(this);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle box = new Rectangle(Width - 16, 2, 11, 11);
			e.Graphics.FillRectangle(SystemBrushes.Window, box);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
			e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 5, box.Right - 2, box.Top + 5);
			if (collapsed) e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 5, box.Top + 2, box.Left + 5, box.Bottom - 2);
		}
	}
}
