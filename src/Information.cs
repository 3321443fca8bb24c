/*
 * A fixed-size dialog showing the application's product name and version in a label.
 */
namespace MediaPlayer
{
	using System.Drawing;
	using System.Windows.Forms;
	using SKINPPDOTNETLib;

	public class Information : Form
	{
		public SkinPPDotNetClass m_pSkinPPObj;

		public Information()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			Label label = new Label();
			this.SuspendLayout();
			label.AutoSize = true;
			label.Location = new Point(12, 12);
			label.Text = Application.ProductName + " " + Application.ProductVersion;
			this.ClientSize = new Size(240, 40);
			this.Controls.Add(label);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "Information";
			this.Text = "Information";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
