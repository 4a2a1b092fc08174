using WeifenLuo.WinFormsUI.Docking;

namespace ValvoVel.Forms
{
	/// <summary>
	/// Base of every docked form. A form made with the device hears each property change of it
	/// through PropChanged, always on the UI thread.
	/// </summary>
	public class BaseForm : DockContent
	{
		protected OPOS.CO mCO;

		public BaseForm()
		{
		}

		public BaseForm(OPOS.CO pCO)
		{
			mCO = pCO;
			mCO.PropChangedEvent += new OPOS.CO.PropChangedEventDelegate(CoPropChanged);
		}

		/// <summary>
		/// Changes can come from another thread; they are passed on in the UI thread.
		/// </summary>
		void CoPropChanged(OPOS.item_container item)
		{
			if (InvokeRequired)
				BeginInvoke(new OPOS.CO.PropChangedEventDelegate(PropChanged), item);
			else
				PropChanged(item);
		}

		protected virtual void PropChanged(OPOS.item_container item)
		{
		}

		/// <summary>
		/// The text of the tree node the main window lists this form under; null lists it at the
		/// top level.
		/// </summary>
		public virtual string TreeParent
		{
			get { return null; }
		}

		/// <summary>
		/// Folds the form's collapsible groups; a form without any has nothing to fold.
		/// </summary>
		public virtual void CollapseAll()
		{
		}

		/// <summary>
		/// The ADJUSTMENT_TYPE of the entry chosen in an adjustment type list, 0 when none is. The
		/// lists hold only the types the device supports, so an entry's place does not give it.
		/// </summary>
		protected static int AdjustmentType(System.Windows.Forms.ComboBox list)
		{
			return list.SelectedIndex < 0 ? 0 : (int)System.Enum.Parse(typeof(OPOS.ADJUSTMENT_TYPE), (string)list.SelectedItem);
		}
	}
}
