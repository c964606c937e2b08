/*
 * Checks that the display-mode presets set the size boxes, the device crop and the video window
 * together, only while the system is open. Also checks that releasing Tilt Up leaves the lens free
 * to zoom. AssertPreset checks the radio and pumps messages, so the form's handlers have run
 * before the three sizes are compared.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
	/// <summary>The display presets and Pan/Tilt.</summary>
	public class DisplayModeTests
	{
		static void AssertPreset(FormDriver driver, string radio, int width, int height)
		{
			driver.Get<RadioButton>(radio).Checked = true;
			Application.DoEvents();
			Form1.structReturnValues device = FormDriver.Device();
			Assert.Equal(new[] { width.ToString(), height.ToString() }, new[] { driver.Get<TextBox>("txtHorzSize").Text, driver.Get<TextBox>("txtVertSize").Text });
			Assert.Equal(new Size(width, height), new Size(device.ReturnCropWidth, device.ReturnCropHeight));
			Assert.Equal(new Size(width, height), driver.Video.ClientSize);
			Assert.True(driver.Video.Visible);
		}

		[Fact]
		public void PresetsSetTheSizeCropAndWindowOnlyWhileTheSystemIsOpen()
		{
			// Passing false skips Init, so the preset group starts disabled. Init enables it and
			// Close System disables it again.
			using (FormDriver driver = new FormDriver(false))
			{
				Assert.False(driver.Get<GroupBox>("groupBox3").Enabled);
				driver.Click("btnInitSystem");
				AssertPreset(driver, "radioButton2", 475, 625);
				AssertPreset(driver, "radioButton3", 478, 625);
				AssertPreset(driver, "radioButton1", 625, 477);

				// Standard is landscape: Display Video clamps to its limits.
				driver.Type("txtHorzSize", "900");
				driver.Click("btnDisplayVideo");
				// In the landscape Standard preset, a typed width of 900 clamps to 629, where the
				// mode left by Init clamps it to 476 (see SystemTests).
				Assert.Equal(629, FormDriver.Device().ReturnCropWidth);

				driver.Click("btnCloseCard");
				Assert.False(driver.Get<GroupBox>("groupBox3").Enabled);
			}
		}

		[Fact]
		public void ReleasingTiltUpFreesTheMotionForZoom()
		{
			using (FormDriver driver = new FormDriver())
			{
				// If the tilt motion were still held after release, the held Zoom In that follows
				// would not raise the position above 1000.
				driver.Press("bntTiltUp");
				driver.Release("bntTiltUp");
				driver.Type("txtZoomPos", "1000");
				driver.Click("btnSetZoomPos");
				int before = FormDriver.Device().ReturnZoomArray;
				driver.Press("btnZoomIn");
				System.Threading.Thread.Sleep(100);
				driver.Release("btnZoomIn");
				Assert.True(FormDriver.Device().ReturnZoomArray > before);
			}
		}
	}
}
