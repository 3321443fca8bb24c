// Stand-in for the Windows-only COM skin engine SKINPPDOTNETLib: it draws nothing. It keeps the
// skin file it is asked to load and the window handle and resource id it is given.
namespace SKINPPDOTNETLib
{
	using System.IO;

	public class SkinPPDotNetClass
	{
		public string SkinFile;
		public int FreeWindow;
		public int FreeWindowResID;

		public bool LoadSkin(string skinFile, bool mask)
		{
			this.SkinFile = skinFile;
			return File.Exists(skinFile);
		}

		public void SetFreeWindowResID(int hWnd, int resID)
		{
			this.FreeWindow = hWnd;
			this.FreeWindowResID = resID;
		}
	}
}
