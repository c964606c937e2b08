/*
 * Checks Init System, Close System, Display Video and Freeze against both the controls and the
 * device state. Init is expected to open the video window at the crop size and load the form's
 * fields from the device. Close is expected to hide that window and re-enable Init.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
	/// <summary>Init System, Close System, Display Video and the Video Modes.</summary>
	public class SystemTests
	{
		[Fact]
		public void InitSystemOpensTheVideoWindowAndShowsTheDeviceSettings()
		{
			// The first driver only sets red to 7 and is disposed, which closes the system. The
			// second Init must read the 7 back from the device.
			using (FormDriver driver = new FormDriver())
				driver.Get<NumericUpDown>("RedUpDown").Value = 7;
			using (FormDriver driver = new FormDriver())
			{
				Form1.structReturnValues device = FormDriver.Device();
				Assert.True(driver.Video.Visible);
				Assert.Equal(new Size(device.ReturnCropWidth, device.ReturnCropHeight), driver.Video.ClientSize);
				Assert.Equal(device.ReturnCropWidth.ToString(), driver.Get<TextBox>("txtHorzSize").Text);
				Assert.Equal(device.ReturnCropHeight.ToString(), driver.Get<TextBox>("txtVertSize").Text);
				Assert.Equal(7, driver.Get<NumericUpDown>("RedUpDown").Value);
				Assert.Equal(device.ReturnLiveBlue, driver.Get<NumericUpDown>("BlueUpDown").Value);
				Assert.True(driver.Get<Button>("btnCapture").Enabled);
				Assert.True(driver.Get<Button>("btnCloseCard").Enabled);
				Assert.False(driver.Get<Button>("btnInitSystem").Enabled);
			}
		}

		[Fact]
		public void CloseSystemClosesTheVideoWindowAndInitOpensANewOne()
		{
			using (FormDriver driver = new FormDriver())
			{
				// The reference is kept so the window from the new Init can be compared against it
				// and shown to be a new Dialog.
				Dialog first = driver.Video;
				driver.Click("btnCloseCard");
				Assert.False(first.Visible);
				Assert.True(driver.Get<Button>("btnInitSystem").Enabled);

				driver.Click("btnInitSystem");
				Assert.NotSame(first, driver.Video);
				Assert.True(driver.Video.Visible);
			}
		}

		[Fact]
		public void DisplayVideoSendsTheTypedSizeAndCropAndClampsToTheRotatedLimits()
		{
			using (FormDriver driver = new FormDriver())
			{
				// In range, the typed sizes and crop offsets reach the device exactly as typed.
				driver.Type("txtHorzSize", "300");
				driver.Type("txtVertSize", "400");
				driver.Type("txtXCrop", "12");
				driver.Type("txtYCrop", "7");
				driver.Click("btnDisplayVideo");
				Form1.structReturnValues device = FormDriver.Device();
				Assert.Equal(new[] { 12, 7, 300, 400 }, new[] { device.ReturnCropStartX, device.ReturnCropStartY, device.ReturnCropWidth, device.ReturnCropHeight });

				driver.Type("txtHorzSize", "900");
				driver.Click("btnDisplayVideo");
				// With the mode left by Init, 900 clamps to 476, where the landscape Standard
				// preset allows 629.
				Assert.Equal(476, FormDriver.Device().ReturnCropWidth);
			}
		}

		[Fact]
		public void FreezeFlipsItsLabelAndShowVideoReleasesIt()
		{
			using (FormDriver driver = new FormDriver())
			{
				driver.Click("btnFreeze");
				Assert.Equal("UnFreeze", driver.Get<Button>("btnFreeze").Text);
				driver.Click("btnFreeze");
				Assert.Equal("Freeze", driver.Get<Button>("btnFreeze").Text);

				// After Turn Off Video and a freeze, Show Video is expected to put the label back
				// to Freeze. The next Freeze click then freezes again.
				driver.Click("btnTurnOffVideo");
				driver.Click("btnFreeze");
				driver.Click("btnShowVideo");
				Assert.Equal("Freeze", driver.Get<Button>("btnFreeze").Text);
				driver.Click("btnFreeze");
				Assert.Equal("UnFreeze", driver.Get<Button>("btnFreeze").Text);
			}
		}
	}
}
