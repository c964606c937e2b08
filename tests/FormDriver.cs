using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
	/// <summary>
	/// Shows the real Form1 and works it through its controls, found by name, as a user would.
	/// </summary>
	sealed class FormDriver : IDisposable
	{
		public readonly Form1 Form = new Form1();

		public FormDriver(bool init = true)
		{
			Form.Show();
			Application.DoEvents();
			if (init)
				Click("btnInitSystem");
		}

		public T Get<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true)[0];
		}

		public void Click(string name)
		{
			Control control = Get<Control>(name);
			if (control is RadioButton radio)
				radio.PerformClick();
			else
				((Button)control).PerformClick();
			Application.DoEvents();
		}

		public void Type(string name, string text)
		{
			Get<TextBox>(name).Text = text;
		}

		/// <summary>Raises a protected On... event method of a control, as a mouse or scroll does.</summary>
		public void Raise(string name, string method, EventArgs args)
		{
			Control control = Get<Control>(name);
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null)
				.Invoke(control, new object[] { args });
			Application.DoEvents();
		}

		public void Press(string name)
		{
			Raise(name, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
		}

		public void Release(string name)
		{
			Raise(name, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
		}

		public T Field<T>(string name)
		{
			return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public Dialog Video
		{
			get { return Field<Dialog>("DisplayVideoWindow"); }
		}

		/// <summary>The camera's state, read through Form1's own import.</summary>
		public static Form1.structReturnValues Device()
		{
			Form1.structReturnValues values = new Form1.structReturnValues();
			Form1.VALCam_ReadReturnParameters(ref values);
			return values;
		}

		public void Dispose()
		{
			if (Get<Button>("btnCloseCard").Enabled)
				Click("btnCloseCard");
			Form.Close();
			Form.Dispose();
			Application.DoEvents();
		}
	}
}
