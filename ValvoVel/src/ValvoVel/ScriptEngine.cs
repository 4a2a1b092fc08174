using System;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace ValvoVel
{
	/// <summary>
	/// Runs the console's commands: a C# source holding a ScriptBase class is compiled in memory
	/// and run against the device.
	/// </summary>
	public static class ScriptEngine
	{
		/// <summary>
		/// The source is compiled against the assembly at reference (the program, which holds
		/// ScriptBase and OPOS.CO) and System.Windows.Forms. A compile error throws with the
		/// compiler's first message; nothing is run then.
		/// </summary>
		public static void CompileAndRun(string source, string reference, OPOS.CO co, bool debug)
		{
			CompilerParameters cp = new CompilerParameters(new string[] { reference, "System.dll", "System.Windows.Forms.dll" });
			cp.GenerateInMemory = true;
			cp.IncludeDebugInformation = debug;
			CompilerResults cr = new CSharpCodeProvider().CompileAssemblyFromSource(cp, source);
			if (cr.Errors.HasErrors) throw new ArgumentException(cr.Errors[0].ToString());
			foreach (Type t in cr.CompiledAssembly.GetTypes())
				if (t.IsSubclassOf(typeof(ScriptBase))) ((ScriptBase)Activator.CreateInstance(t, co)).Run();
		}
	}
}
