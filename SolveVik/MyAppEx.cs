/*
 * Exception carrying a separate message in ExMsg; null until set.
 */
using System;

namespace SolveVik;
public class MyAppEx : Exception
{
	private string msg;

	public MyAppEx()
	{
	}

	internal string ExMsg
	{
		get
		{
			return msg;
		}
		set
		{
			msg = value;
		}
	}
}
