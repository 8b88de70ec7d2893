using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;

namespace SolveVik.My;

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("MyTemplate", "10.0.0.0")]
internal class MyApplication : ApplicationBase
{
	[DebuggerNonUserCode]
	public MyApplication()
	{
	}
}
