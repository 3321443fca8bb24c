/*
 * A borderless window loads a skin file through a static SkinPPDotNetClass object when it is
 * built, registers its own handle with that object on Load, and handles one custom message in
 * DefWndProc according to its lParam. Information dialogs get the same static skin object, so the
 * constructor must run before Load or any such message.
 */
namespace MediaPlayer
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using SKINPPDOTNETLib;

	public class Form1 : Form
	{
		public static SkinPPDotNetClass m_pSkinPPObj;
		private Container components;
		public static int SM_LBUTTONUP = 1828;

		public Form1()
		{
			// flag stays false if LoadSkin or InitializeComponent throws, so the finally block
			// disposes the partly built form while the exception propagates.
			bool flag = false;
			try
			{
				MediaPlayer.Form1.m_pSkinPPObj = new SkinPPDotNetClass();
				MediaPlayer.Form1.m_pSkinPPObj.LoadSkin("MediaPlayer.ssk", false);
				this.InitializeComponent();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			MediaPlayer.Form1.m_pSkinPPObj.SetFreeWindowResID(base.Handle.ToInt32(), 0x7d2);
		}

		protected override void DefWndProc(ref Message m)
		{
            if (m.Msg != SM_LBUTTONUP)
            {
                base.DefWndProc(ref m);
            }
            else
            {
                IntPtr lParam = m.LParam;
                // lParam picks the action: 0x1f5 shows a modal Information dialog that uses the
                // shared skin object, 0x1f6 calls ShowWindow with 2, and 0x1f8 closes the form and
                // exits. Other values, 0x1f7 included, only reach the base call below.
                if (lParam.ToInt32() == 0x1f5)
                {
                    Information information = new Information();
                    information.m_pSkinPPObj = MediaPlayer.Form1.m_pSkinPPObj;
                    information.ShowDialog();
                    information.Dispose();
                }
                else
                {
                    if (lParam.ToInt32() == 0x1f6)
                    {
                        Module1.ShowWindow(base.Handle.ToInt32(), 2);
                    }
                    else
                    {
                        if (lParam.ToInt32() != 0x1f7)
                        {
                            if (lParam.ToInt32() == 0x1f8)
                            {
                                base.Close();
                                Application.Exit();
                            }
                        }
                    }
                }
                base.DefWndProc(ref m);
            }
        }

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(480, 328);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "Form1";
			this.Text = "Form1";
			this.Load += new EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDispose)
		{
			if (bDispose)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

	}
}
