/*
 * Runs frm_math as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace pro_math
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frm_math());
		}
	}
}
