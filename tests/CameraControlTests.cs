/*
 * Drives a shown Form1 through FormDriver as a user would and checks each action twice: in the
 * camera state read back by FormDriver.Device, and in the controls that mirror that state. Each
 * test opens its own driver, which runs Init System, and disposing the driver closes the system
 * again. The tests cover the zoom buttons and typed zoom positions, and the red and blue gains
 * that belong to the live and flash modes. They also cover Auto White, Defaults, brightness and
 * flash-level stepping with its clamping, the label swap on flash on and off, sharpness, and
 * fluorescent correction.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
	/// <summary>Zoom, colour gains and white balance, brightness and flash level, flash mode, sharpness and correction.</summary>
	public class CameraControlTests
	{
		/// <summary>
		/// Simulates a press-and-hold. The 300 ms sleep between mouse down and mouse up lets a held
		/// motion run. The return value is the device's zoom position after release, so Hold is
		/// only meaningful for zoom buttons.
		/// </summary>
		static int Hold(FormDriver driver, string button)
		{
			driver.Press(button);
			Thread.Sleep(300);
			driver.Release(button);
			return FormDriver.Device().ReturnZoomArray;
		}

		[Fact]
		public void ZoomMovesWhileHeldAndSetZoomGoesToATypedPosition()
		{
			using (FormDriver driver = new FormDriver())
			{
				// The box is set back to 0 before Read Zoom, so the later 5000 can only come from
				// the device and not from the text typed earlier.
				driver.Type("txtZoomPos", "5000");
				driver.Click("btnSetZoomPos");
				driver.Type("txtZoomPos", "0");
				driver.Click("btnReadZoom");
				Assert.Equal("5000", driver.Get<TextBox>("txtZoomPos").Text);

				// Holding Zoom In from 5000 must move past it, and both the text box and the
				// scroll bar must show the device's new reading.
				int zoomedIn = Hold(driver, "btnZoomIn");
				Assert.True(zoomedIn > 5000);
				Assert.Equal(zoomedIn.ToString(), driver.Get<TextBox>("txtZoomPos").Text);
				Assert.Equal(zoomedIn, driver.Get<HScrollBar>("hScrollBarZoom").Value);
				Assert.True(Hold(driver, "btnZoomOut") < zoomedIn);

				// Zoom Out pressed while Zoom In still runs is ignored: the lens keeps moving in.
				int before = FormDriver.Device().ReturnZoomArray;
				// No Release follows this press, so Zoom In is still held when Hold presses and
				// releases Zoom Out.
				driver.Press("btnZoomIn");
				Assert.True(Hold(driver, "btnZoomOut") > before);
			}
		}

		[Fact]
		public void GainsReachTheModesOwnSettingsAndAutoWhiteAndDefaultsResetThem()
		{
			using (FormDriver driver = new FormDriver())
			{
				// Flash is off after Init, so these values go to the live gains. After Flash On,
				// the same two boxes feed the flash gains, which gives the expected 5, -4, 9, 3.
				driver.Get<NumericUpDown>("RedUpDown").Value = 5;
				driver.Get<NumericUpDown>("BlueUpDown").Value = -4;
				driver.Click("radioButtonFlashOn");
				driver.Get<NumericUpDown>("RedUpDown").Value = 9;
				driver.Get<NumericUpDown>("BlueUpDown").Value = 3;
				Form1.structReturnValues device = FormDriver.Device();
				Assert.Equal(new[] { 5, -4, 9, 3 }, new[] { device.ReturnLiveRed, device.ReturnLiveBlue, device.ReturnFlashRed, device.ReturnFlashBlue });

				driver.Click("radioButtonFlashOff");
				// Auto White in live mode zeroes only the live gains and the Red box. Flash red
				// keeps the 9 set earlier.
				driver.Click("btnAutoWhite");
				device = FormDriver.Device();
				Assert.Equal(new[] { 0, 0, 9 }, new[] { device.ReturnLiveRed, device.ReturnLiveBlue, device.ReturnFlashRed });
				Assert.Equal(0, driver.Get<NumericUpDown>("RedUpDown").Value);

				driver.Get<NumericUpDown>("RedUpDown").Value = 5;
				driver.Get<NumericUpDown>("numericUpDownLiveSharpness").Value = 3;
				// Iris Up and the sharpness change move these settings off their defaults, so the
				// reset by Defaults is visible. The test expects 0 gain, level 8 and sharpness 8,
				// with flash red still untouched.
				driver.Click("IrisUp");
				driver.Click("btnPreviewDefaults");
				device = FormDriver.Device();
				Assert.Equal(new[] { 0, 8, 8, 9 }, new[] { device.ReturnLiveRed, device.ReturnLiveIrisLevel, device.ReturnCameraSharpness, device.ReturnFlashRed });
				Assert.Equal(0, driver.Get<NumericUpDown>("RedUpDown").Value);
				Assert.Equal(8, driver.Get<NumericUpDown>("numericUpDownLiveSharpness").Value);
			}
		}

		[Fact]
		public void BrighterAndDarkerStepTheLiveOrFlashLevelWithinItsRange()
		{
			using (FormDriver driver = new FormDriver())
			{
				// Starting from Defaults, one Iris Up gives live level 9, and the live brightness
				// bar follows it.
				driver.Click("btnPreviewDefaults");
				driver.Click("IrisUp");
				Assert.Equal(9, FormDriver.Device().ReturnLiveIrisLevel);
				Assert.Equal(9, driver.Get<HScrollBar>("hScrollBarSetLiveBrightness").Value);

				driver.Click("radioButtonFlashOn");
				// Flash Defaults followed by one Iris Down is expected to give level 15. The 20
				// Iris Up clicks that follow are more than enough to reach the top, so the level
				// must stop at 32.
				driver.Click("btnPreviewDefaults");
				driver.Click("IrisDown");
				Assert.Equal(15, FormDriver.Device().ReturnFlashIris);
				Assert.Equal("15 3 feet", driver.Get<TextBox>("FlashIris_textbox").Text);
				for (int i = 0; i < 20; i++)
					driver.Click("IrisUp");
				Assert.Equal(32, FormDriver.Device().ReturnFlashIris);
				Assert.Equal(32, driver.Get<HScrollBar>("hScrollBarFlashLevel").Value);
				// The bar's left end is the lowest level, 1.
				HScrollBar bar = driver.Get<HScrollBar>("hScrollBarFlashLevel");
				// Setting Value alone raises ValueChanged but not Scroll. OnScroll is called
				// through reflection so that the form's scroll handler runs and updates the level
				// text.
				bar.Value = bar.Minimum;
				driver.Raise("hScrollBarFlashLevel", "OnScroll", new ScrollEventArgs(ScrollEventType.First, bar.Minimum));
				Assert.Equal("1  <3 inches", driver.Get<TextBox>("FlashIris_textbox").Text);
				// The bar already put the level at its bottom, so these 40 clicks check that Iris
				// Down cannot go below 1.
				for (int i = 0; i < 40; i++)
					driver.Click("IrisDown");
				Assert.Equal(1, FormDriver.Device().ReturnFlashIris);
			}
		}

		[Fact]
		public void FlashOnAndOffSwapTheLabelsAndTheGainsShown()
		{
			using (FormDriver driver = new FormDriver())
			{
				// Each mode keeps its own gain: 4 for live and -6 for flash. Switching modes
				// reloads the shared RedUpDown with that mode's value.
				driver.Get<NumericUpDown>("RedUpDown").Value = 4;
				driver.Click("radioButtonFlashOn");
				driver.Get<NumericUpDown>("RedUpDown").Value = -6;
				Assert.Equal(new[] { "Flash Red", "Flash Blue", "Flash Iris Up", "Flash Iris Down", "Flash Capture", "Flash Defaults" }, Labels(driver));

				driver.Click("radioButtonFlashOff");
				Assert.Equal(new[] { "Live Red", "Live Blue", "Live Iris Up", "Live Iris Down", "Live Capture", "Live Defaults" }, Labels(driver));
				Assert.Equal(4, driver.Get<NumericUpDown>("RedUpDown").Value);
				driver.Click("radioButtonFlashOn");
				Assert.Equal(-6, driver.Get<NumericUpDown>("RedUpDown").Value);
			}
		}

		/// <summary>
		/// Collects, in a fixed order, the six texts whose "Live" or "Flash" prefix follows the
		/// flash radio buttons.
		/// </summary>
		static string[] Labels(FormDriver driver)
		{
			return new[] { driver.Get<Label>("lblRed").Text, driver.Get<Label>("lblBlue").Text, driver.Get<Button>("IrisUp").Text,
				driver.Get<Button>("IrisDown").Text, driver.Get<Button>("btnCapture").Text, driver.Get<Button>("btnPreviewDefaults").Text };
		}

		[Fact]
		public void CameraSharpnessAndFluorescentCorrectionReachTheDevice()
		{
			using (FormDriver driver = new FormDriver())
			{
				// Sharpness reaches the device unchanged, and the correction radios write 1 for on
				// and 0 for off.
				driver.Get<NumericUpDown>("numericUpDownLiveSharpness").Value = 12;
				Assert.Equal(12, FormDriver.Device().ReturnCameraSharpness);
				driver.Click("radioButtonCorrectionOn");
				Assert.Equal(1, FormDriver.Device().ReturnFlashCorrection);
				driver.Click("radioButtonCorrectionOff");
				Assert.Equal(0, FormDriver.Device().ReturnFlashCorrection);
			}
		}
	}
}
