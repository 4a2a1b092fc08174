/*
 * Builds a journal of log files and shows the chosen one as plain text. SetTOBL stores the
 * business object and calls GetJournal. GetJournal reads the log folder from the registry and
 * groups files with 16-character names under one tree node per date. It then selects the first
 * file, which fires DocView_SelectedItemChanged, and that handler passes the file path stored in
 * the item's Tag to LoadTextDocument.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using TaxOfficerBusinessLogic;
using DradaRen;

namespace TaxOfficerWPFBrowserApp.CTO
{
	public partial class DocJournalControl : UserControl
	{
		protected TaxOfficerBusiness TOBLogic;

		public DocJournalControl()
			: base()
		{
			this.InitializeComponent();
			// The viewer starts with no blocks, so it stays empty until a tree entry is selected.
			RTBView.Document.Blocks.Clear();
		}

		public void SetTOBL(TaxOfficerBusiness pTOBLogic)
		{
			TOBLogic = pTOBLogic;
			// The tree is rebuilt from disk every time the business object is set.
			this.GetJournal();
		}

		public void GetJournal()
		{
			Microsoft.Win32.RegistryKey key = Defaults.VelteRoTKHidKey;

			if (key == null)
				throw new Exception(@"{SOFTWARE\OLEforRetail\ServiceOPOS\FiscalPrinter\VelteRoTK\HID} Registry Key Not Found" + "\r\n");
			String logPaths = (String)key.GetValue(@"LogPath");
			// Only the first entry of the semicolon-separated LogPath value is scanned: for "A;B"
			// only folder A is listed.
			String[] logPath = logPaths.Split(';');
			string[] fileEntries = Directory.GetFiles(logPath[0]);
			List<TreeViewItem> docDate = new List<TreeViewItem>();
			DocView.Items.Clear();
			foreach (string fileName in fileEntries)
            {
				String fileBaseName = Path.GetFileNameWithoutExtension(fileName);
				// Only 16-character base names are used. Characters 0–9 are parsed as the date,
				// character 10 is skipped, and characters 11–15 become the leaf label. A first
				// part that DateTime.Parse can't read throws.
				if (fileBaseName.Length == 16)
				{
					DateTime date = DateTime.Parse(fileBaseName.Substring(0, 10));
					bool fld = false;
					TreeViewItem fldItem = null;

					// Linear search for a date node already made; Header holds a DateTime, so
					// files with the same date share one node.
					foreach (TreeViewItem item in docDate)
					{
						if ((DateTime)item.Header == date)
						{
							fldItem = item;
							fld = true;
						}
					}
					if (!fld)
					{
						TreeViewItem dateItem = new TreeViewItem();
						dateItem.Header = date;
						TreeViewItem docItem = new TreeViewItem();
						docItem.Tag = fileName;
						docItem.Header = fileBaseName.Substring(11, 5);
						dateItem.Items.Add(docItem);
						docDate.Add(dateItem);
					}
					else
					{
						TreeViewItem docItem = new TreeViewItem();
						docItem.Tag = fileName;
						docItem.Header = fileBaseName.Substring(11, 5);
						fldItem.Items.Add(docItem);
					}
				}
			}
            // Date nodes appear in the order their first file was found, and each is expanded so
            // its files are visible.
            foreach (TreeViewItem item in docDate)
            {
				item.IsExpanded = true;
				DocView.Items.Add(item);
			}
            // Selecting the first leaf raises SelectedItemChanged, so the first document loads
            // without a click.
            if (DocView.Items.Count != 0)
                if (((TreeViewItem)DocView.Items[0]).Items.Count != 0)
					((TreeViewItem)((TreeViewItem)DocView.Items[0]).Items[0]).IsSelected = true;
        }

		private void DocView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<Object> e)
		{
            if (DocView.SelectedItem != null)
            {
                // Date nodes carry no Tag, so selecting one leaves the viewer unchanged; only file
                // leaves load a document.
                if (((TreeViewItem)DocView.SelectedItem).Tag != null)
                {
                    LoadTextDocument(((TreeViewItem)DocView.SelectedItem).Tag.ToString());
                }
            }
		}

        /// <summary>
        /// Reads the file as UTF-16 text and closes it; if opening fails, the viewer is cleared
        /// rather than keeping the previous document.
        /// </summary>
        private void LoadTextDocument(String fileName)
        {
            StreamReader reader = null;
            try
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Inheritable);
                reader = new StreamReader(fs, System.Text.Encoding.Unicode);
            }
            catch (Exception)
            {
            }

            if (reader != null)
            {
                // The whole file goes into a single Run inside one Paragraph, replacing all
                // previous blocks.
                string text = reader.ReadToEnd();
                reader.Close();
                RTBView.Document.Blocks.Clear();
                RTBView.Document.Blocks.Add(new System.Windows.Documents.Paragraph(new System.Windows.Documents.Run(text)));
                // Scrolls back to the top so a newly loaded document starts at its beginning.
                RTBView.ScrollToHome();
            }
            else
            {
                RTBView.Document.Blocks.Clear();
            }
        }
	}
}
