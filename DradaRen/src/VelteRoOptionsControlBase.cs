using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DradaRen
{
    /// <summary>
    /// Base of the option pages that are controls: the host shows the page (its Load reads the
    /// values through OnInitialized), hears Modified and calls OnApplyChanges to save.
    /// </summary>
    public class VelteRoOptionsControlBase : UserControl
    {
        RegistryKey key = Defaults.RegKey;

        protected RegistryKey Key
        {
            get { return key; }
            set { key = value; }
        }

        public event EventHandler Modified;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnInitialized();
        }

        protected virtual void OnInitialized() { }

        public virtual void OnApplyChanges() { }

        public virtual string NodeName
        {
            get { return Name; }
        }

        protected void ModifiedChange()
        {
            if (Modified != null)
                Modified(this, EventArgs.Empty);
        }
    }
}
