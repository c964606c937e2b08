using System;
using System.Drawing;
using System.Windows.Forms;


namespace WindowsApplication1
{
	/// <summary>
	/// The live video window: Init passes its handle to the camera as the video target.
	/// </summary>
	public class Dialog : System.Windows.Forms.Form
	{
		public Dialog()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			// 
			// Dialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(476, 635);
			// Only Close System closes the window: one the user closed could not be shown again.
			this.ControlBox = false;
			this.Name = "Dialog";
			// Manual, or the Location that Init sets beside the main form is ignored.
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Live Video";
		}
	}
}
