using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic.Devices;

namespace SolveVik.My;

[GeneratedCode("MyTemplate", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
internal class MyComputer : Computer
{
	[EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden]
	public MyComputer()
	{
	}
}
