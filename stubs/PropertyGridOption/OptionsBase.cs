// Stand-in for PropertyGridOption.OptionsBase, the base class the driver's options host program
// (not here) gives its property grid pages: the host shows such a page in a PropertyGrid, calls
// OnInitialized when it shows the page and OnApplyChanges when the user applies the options.
namespace PropertyGridOption
{
    public abstract class OptionsBase
    {
        public virtual void OnInitialized() { }

        public virtual void OnApplyChanges() { }
    }
}
