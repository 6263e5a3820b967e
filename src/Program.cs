/*
 * Shows skm.wndStatika only when the SKM built from args is valid.
 */
using System;
using System.Windows.Forms;

namespace Welnorix
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			SKM skm = new SKM(args);
			if (skm.valid)
			{
				Application.Run(skm.wndStatika);
			}
		}
	}
}
