/// <summary>
/// Base of the scripts typed into the console (LogForm): the typed text becomes the body of
/// OnRun, where co is the device that the program logs, e.g. co.Open("Printer").
/// </summary>
public abstract class ScriptBase
{
	protected OPOS.CO co;

	public ScriptBase(OPOS.CO co)
	{
		this.co = co;
	}

	protected abstract void OnRun();

	public void Run()
	{
		OnRun();
	}
}
