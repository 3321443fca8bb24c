/*
 * Injects skin commands into Form1 as SM_LBUTTONUP messages and checks the skin setup, the
 * information dialog, minimizing, a command that changes nothing, and closing; the skin object is
 * a static field of Form1, shared by every test.
 */
namespace MediaPlayer.Tests
{
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;
	using Xunit;

	public class Form1Tests
	{
		private static Form1 Shown()
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}

		// A skin command as the skin engine posts it: SM_LBUTTONUP with the command in LParam.
		private static void Command(Form1 form, int command)
		{
			Message m = Message.Create(form.Handle, Form1.SM_LBUTTONUP, IntPtr.Zero, new IntPtr(command));
			// Calling the window target directly means the command is handled before Command
			// returns, not queued.
			form.WindowTarget.OnMessage(ref m);
		}

		[Fact]
		public void StartLoadsTheSkinAndRegistersTheWindow()
		{
			using (Form1 form = Shown())
			{
				Assert.Equal("MediaPlayer.ssk", Form1.m_pSkinPPObj.SkinFile);
				Assert.Equal(form.Handle.ToInt32(), Form1.m_pSkinPPObj.FreeWindow);
				Assert.Equal(0x7d2, Form1.m_pSkinPPObj.FreeWindowResID);
			}
		}

		[Fact]
		public void InformationCommandOpensTheDialogWithTheSkin()
		{
			using (Form1 form = Shown())
			{
				Information shown = null;
				EventHandler close = (s, e) =>
				{
					foreach (Form open in Application.OpenForms)
					{
						shown = open as Information ?? shown;
					}
					shown?.Close();
				};
				// Idle is raised once pending messages are handled, so the handler finds the open
				// Information form and closes it while the command runs; Idle is a static event,
				// so the handler is removed afterwards.
				Application.Idle += close;
				Command(form, 0x1f5);
				Application.Idle -= close;
				Assert.Same(Form1.m_pSkinPPObj, shown.m_pSkinPPObj);
				Assert.True(shown.IsDisposed);
				Assert.True(form.Visible);
			}
		}

		[Fact]
		public void MinimizeCommandMinimizesTheWindow()
		{
			using (Form1 form = Shown())
			{
				Command(form, 0x1f6);
				Stopwatch watch = Stopwatch.StartNew();
				// Pumps messages for up to five seconds, since the minimized state may appear only
				// after queued messages run.
				while (form.WindowState != FormWindowState.Minimized && watch.ElapsedMilliseconds < 5000)
				{
					Application.DoEvents();
				}
				Assert.Equal(FormWindowState.Minimized, form.WindowState);
			}
		}

		[Fact]
		public void NoActionCommandLeavesTheWindowShown()
		{
			using (Form1 form = Shown())
			{
				Command(form, 0x1f7);
				Application.DoEvents();
				Assert.True(form.Visible);
				Assert.Equal(FormWindowState.Normal, form.WindowState);
			}
		}

		[Fact]
		public void CloseCommandClosesTheWindow()
		{
			// No using block, because the close command itself disposes the form, as the assertion
			// checks.
			Form1 form = Shown();
			Command(form, 0x1f8);
			Assert.True(form.IsDisposed);
		}
	}
}
