using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ValvoVel.Forms;

namespace ValvoVel
{
	/// <summary>
	/// The main window. One device (OPOS.CO) is shared by every form: the function forms are listed
	/// in the tree under their TreeParent and shown as documents, the device's properties are in the
	/// grid, the console and the status panes are docked at the bottom.
	/// </summary>
	public class MainForm : Form
	{
		OPOS.CO mCO;
		LogForm logForm;
		StatusForm statusForm;
		/// <summary>
		/// The function forms, one entry each: new XForm(mCO).
		/// </summary>
		BaseForm[] functionForms;
		DockPanel dockPanel;
		TreeView tree;
		PropertyGrid grid;
		bool gridRefreshPending;

		public MainForm()
		{
			mCO = new OPOS.CO();
			// Every form is made before any claim: the forms build their lists on Claimed.
			logForm = new LogForm(mCO);
			statusForm = new StatusForm(mCO);
			mCO.MethCallEvent += new OPOS.CO.MethCallEventDelegate(logForm.CoMethCall);
			functionForms = new BaseForm[] {
				new Forms.FunctionForms.ReportsForm(mCO),
				new Forms.FunctionForms.DataAndTotalizersForm(mCO),
				new Forms.FunctionForms.MiscPresetsForm(mCO),
				new Forms.FunctionForms.RefundForm(mCO),
				new Forms.FunctionForms.CashInForm(mCO),
				new Forms.FunctionForms.CashOutForm(mCO),
				new Forms.FunctionForms.SalesAndServiceBaseForm(mCO),
				new Forms.FunctionForms.ServiceReceiptForm(mCO),
			};

			Text = "Тест фискального регистратора";
			Size = new Size(1024, 768);
			dockPanel = new DockPanel();
			dockPanel.Dock = DockStyle.Fill;
			dockPanel.Theme = new VS2005Theme();
			dockPanel.DocumentStyle = DocumentStyle.DockingWindow;

			tree = new TreeView();
			tree.Dock = DockStyle.Top;
			tree.Height = 250;
			foreach (BaseForm f in functionForms)
			{
				TreeNodeCollection nodes = tree.Nodes;
				if (f.TreeParent != null)
					nodes = (tree.Nodes.ContainsKey(f.TreeParent) ? tree.Nodes[f.TreeParent] : tree.Nodes.Add(f.TreeParent, f.TreeParent)).Nodes;
				nodes.Add(f.TabText).Tag = f;
			}
			tree.ExpandAll();
			tree.NodeMouseClick += new TreeNodeMouseClickEventHandler(tree_NodeMouseClick);

			grid = new PropertyGrid();
			grid.Dock = DockStyle.Fill;
			grid.SelectedObject = mCO;
			mCO.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(mCO_PropertyChanged);

			Panel left = new Panel();
			left.Dock = DockStyle.Left;
			left.Width = 300;
			Splitter treeSplitter = new Splitter();
			treeSplitter.Dock = DockStyle.Top;
			left.Controls.Add(grid);
			left.Controls.Add(treeSplitter);
			left.Controls.Add(tree);

			// The log options that the console offers.
			ToolStripMenuItem logMenu = new ToolStripMenuItem("Журнал");
			ToolStripMenuItem saveItem = new ToolStripMenuItem("Записывать в файл");
			saveItem.CheckOnClick = true;
			saveItem.Checked = logForm.SaveLogIntoFile;
			saveItem.CheckedChanged += delegate { logForm.SaveLogIntoFile = saveItem.Checked; };
			logMenu.DropDownItems.Add(saveItem);
			logMenu.DropDownItems.Add("Файл журнала...", null, new EventHandler(LogFilePath_Click));
			logMenu.DropDownItems.Add("Очистить файл журнала", null, delegate { logForm.ClearLogFile(); });
			MenuStrip menu = new MenuStrip();
			menu.Items.Add(logMenu);

			Controls.Add(dockPanel);
			Controls.Add(new Splitter());
			Controls.Add(left);
			Controls.Add(menu);
			MainMenuStrip = menu;

			logForm.Show(dockPanel);
			statusForm.Show(logForm.Pane, DockAlignment.Right, 0.35);
		}

		/// <summary>
		/// Choosing a form's node shows the form (closing it only hides it).
		/// </summary>
		void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			BaseForm f = e.Node.Tag as BaseForm;
			if (f != null) f.Show(dockPanel, DockState.Document);
		}

		/// <summary>
		/// A claim announces every property at once: the grid reads them again once, afterwards.
		/// </summary>
		void mCO_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (gridRefreshPending || !IsHandleCreated) return;
			gridRefreshPending = true;
			BeginInvoke(new MethodInvoker(delegate { gridRefreshPending = false; grid.Refresh(); }));
		}

		void LogFilePath_Click(object sender, EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.FileName = logForm.LogFilePath;
			dlg.OverwritePrompt = false;
			if (dlg.ShowDialog(this) == DialogResult.OK) logForm.LogFilePath = dlg.FileName;
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			logForm.SaveOptions();
			Properties.Settings.Default.Save();
			base.OnFormClosing(e);
		}
	}
}
