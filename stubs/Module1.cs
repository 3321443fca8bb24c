// Stand-in for user32's ShowWindow, which Mono lacks: for 2 (SW_SHOWMINIMIZED) it minimizes the
// form behind the handle.
namespace MediaPlayer
{
	using System;
	using System.Windows.Forms;

	public static class Module1
	{
		public static void ShowWindow(int hWnd, int nCmdShow)
		{
			if (nCmdShow == 2)
			{
				((Form)Control.FromHandle(new IntPtr(hWnd))).WindowState = FormWindowState.Minimized;
			}
		}
	}
}
