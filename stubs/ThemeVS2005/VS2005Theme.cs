// Stand-in for DockPanelSuite's VS2005 theme package, which is not served (DockPanelSuite 3.x
// throws "DockPanel.Theme must be set" without a theme): flat tabs and captions with their text,
// tabs that are clicked to switch contents. The window parts are the library's own classes; the
// auto-hide strip stays hidden (Mono ignores Control.Region, so it would cover the panes), and
// the drag-and-drop parts are not made (Mono turns end-user docking off).
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
	public class VS2005Theme : ThemeBase
	{
		public VS2005Theme()
		{
			Factory f = new Factory();
			Extender.DockPaneStripFactory = f; Extender.DockPaneCaptionFactory = f; Extender.AutoHideStripFactory = f;
			Extender.AutoHideWindowFactory = f; Extender.DockWindowFactory = f; Extender.DockPaneSplitterControlFactory = f;
			Extender.WindowSplitterControlFactory = f; Extender.DockIndicatorFactory = f; Extender.DockOutlineFactory = f;
			Extender.PaneIndicatorFactory = f; Extender.PanelIndicatorFactory = f;
		}

		class Factory : DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
			DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IDockWindowFactory,
			DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory,
			DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IDockOutlineFactory,
			DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory
		{
			public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
			public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
			public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new HiddenStrip(panel); }
			public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
			public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new Window(dockPanel, dockState); }
			public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
			public SplitterBase CreateSplitterControl(ISplitterHost host) { return new SplitterBase(); }
			public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler h) { return null; }
			public DockOutlineBase CreateDockOutline() { return null; }
			public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return null; }
			public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return null; }
		}

		class Window : DockWindow
		{
			public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
		}

		class HiddenStrip : AutoHideStripBase
		{
			public HiddenStrip(DockPanel panel) : base(panel) { Visible = false; }
			protected override int MeasureHeight() { return 0; }
			protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }
			protected override IDockContent HitTest(Point point) { return null; }
		}

		class Caption : DockPaneCaptionBase
		{
			public Caption(DockPane pane) : base(pane) { }
			protected override int MeasureHeight() { return Font.Height + 4; }
			/// <summary>
			/// Draws only a filled bar and the caption text, so the pane has no close, options or
			/// auto-hide buttons, which the library's VS2005 caption draws and handles.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e)
			{
				e.Graphics.FillRectangle(DockPane.IsActivated ? SystemBrushes.ActiveCaption : SystemBrushes.InactiveCaption, ClientRectangle);
				e.Graphics.DrawString(DockPane.CaptionText, Font, SystemBrushes.ActiveCaptionText, 2, 2);
			}
			protected override void OnRefreshChanges() { Invalidate(); }
		}

		/// <summary>One row of tabs, each as wide as its text, the active one highlighted.</summary>
		class Strip : DockPaneStripBase
		{
			public Strip(DockPane pane) : base(pane) { }
			protected override int MeasureHeight() { return Font.Height + 6; }
			/// <summary>
			/// Does nothing, so tabs past the strip's right edge are cut off; the library's VS2005
			/// strip brings the chosen tab into view instead.
			/// </summary>
			protected override void EnsureTabVisible(IDockContent content) { }
			protected override void OnRefreshChanges() { Invalidate(); }

			protected override Rectangle GetTabBounds(Tab tab)
			{
				int x = 0;
				foreach (Tab t in Tabs)
				{
					int w = TextRenderer.MeasureText(t.Content.DockHandler.TabText ?? "", Font).Width + 12;
					if (t == tab) return new Rectangle(x, 0, w, Height);
					x += w;
				}
				return Rectangle.Empty;
			}

			protected override int HitTest(Point point)
			{
				for (int i = 0; i < Tabs.Count; i++) if (GetTabBounds(Tabs[i]).Contains(point)) return i;
				return -1;
			}

			public override GraphicsPath GetOutline(int index)
			{
				GraphicsPath path = new GraphicsPath();
				path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
				return path;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
				foreach (Tab t in Tabs)
				{
					Rectangle r = GetTabBounds(t);
					e.Graphics.FillRectangle(t.Content == DockPane.ActiveContent ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
					e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
					TextRenderer.DrawText(e.Graphics, t.Content.DockHandler.TabText, Font, r, SystemColors.ControlText);
				}
			}
		}
	}
}
