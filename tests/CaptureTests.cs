/*
 * Runs capture scenarios and checks the files written, the form's size, the preview buttons and
 * the image handles. xUnit builds a new instance for each test, so each test gets its own empty
 * folder, which becomes the current directory for the test's duration. The constructor resets
 * colour correction before any capture. Dispose closes the driver, restores the previous directory
 * and deletes the folder with everything in it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
	/// <summary>Capture in its types, with Preview On and Off, colour correction, Save Image and Don't Save.</summary>
	public class CaptureTests : IDisposable
	{
		/// <summary>
		/// A random name under the temp path keeps one test's files out of another's count.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly string previous = Environment.CurrentDirectory;
		readonly FormDriver driver;

		public CaptureTests()
		{
			// The camera writes its files into the working directory.
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
			driver = new FormDriver();
			// Colour correction starts at its defaults, so the first saved image is the
			// uncorrected baseline that later pixels are compared against.
			driver.Click("buttonDefaultColorCorrection");
		}

		public void Dispose()
		{
			// The driver is disposed first, so the system is closed before the directory changes
			// and the folder is deleted.
			driver.Dispose();
			Environment.CurrentDirectory = previous;
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// The type and the preview choice are clicked before Capture, which uses whatever is
		/// selected at that moment.
		/// </summary>
		void Capture(string type, bool preview)
		{
			driver.Click(type);
			driver.Click(preview ? "radioPreviewOn" : "radioPreviewOff");
			driver.Click("btnCapture");
		}

		/// <summary>
		/// Asserts the number of BMPs and then takes the last one in name order as the newest
		/// capture. It also asserts that the image's size equals the device crop and returns the
		/// top-left pixel.
		/// </summary>
		Color SavedPixel(int count)
		{
			string[] files = Directory.GetFiles(folder, "*.bmp");
			Assert.Equal(count, files.Length);
			Array.Sort(files);
			using (Bitmap bitmap = new Bitmap(files[count - 1]))
			{
				Form1.structReturnValues device = FormDriver.Device();
				Assert.Equal(new Size(device.ReturnCropWidth, device.ReturnCropHeight), bitmap.Size);
				return bitmap.GetPixel(0, 0);
			}
		}

		[Fact]
		public void PreviewWidensTheFormAndSaveWritesTheCorrectedImage()
		{
			// With Preview On, the form widens by exactly the crop width and shows Save and Clear.
			// Saving writes the file and restores the original size.
			Size original = driver.Form.Size;
			Capture("radioButtonCaptureTypeBMP", true);
			Assert.Equal(original.Width + FormDriver.Device().ReturnCropWidth, driver.Form.Width);
			Assert.True(driver.Get<Button>("btnSaveImage").Visible);
			Assert.True(driver.Get<Button>("btnClear").Visible);
			driver.Click("btnSaveImage");
			Color uncorrected = SavedPixel(1);
			Assert.Equal(original, driver.Form.Size);

			driver.Click("btnCapture");
			driver.Get<VScrollBar>("vScrollBarRedPaint").Value = 20;
			// The test expects a bar value of 20 to show as "-20" in the text box. The saved image
			// must then differ from the baseline in red only, with green unchanged.
			driver.Raise("vScrollBarRedPaint", "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 20));
			Assert.Equal("-20", driver.Get<TextBox>("textBoxRedColorCorrection").Text);
			driver.Click("btnSaveImage");
			Color corrected = SavedPixel(2);
			Assert.NotEqual(uncorrected.R, corrected.R);
			Assert.Equal(uncorrected.G, corrected.G);

			driver.Click("btnCapture");
			// Clear discards the capture, so the BMP count stays at 2 and the form shrinks back.
			driver.Click("btnClear");
			SavedPixel(2);
			Assert.Equal(original, driver.Form.Size);
		}

		[Fact]
		public void SavedDdbShowsInThePictureUntilClearDdb()
		{
			Size original = driver.Form.Size;
			Capture("radioButtonCaptureTypeDDB", true);
			driver.Click("btnSaveImage");
			PictureBox picture = driver.Get<PictureBox>("pictureBox1");
			Assert.True(picture.Visible);
			Form1.structReturnValues device = FormDriver.Device();
			Assert.Equal(new Size(device.ReturnCropWidth, device.ReturnCropHeight), picture.Image.Size);

			driver.Click("btnClearDDB");
			Assert.False(picture.Visible);
			Assert.Equal(original, driver.Form.Size);
			// DeleteObject returns false for a handle that is no longer a valid GDI object, which
			// shows that Clear DDB already released the bitmap.
			Assert.False(Form1.DeleteObject(driver.Field<int>("ImageHandle")));

			// A second DDB replaces the first picture, which is disposed.
			Image first = picture.Image;
			driver.Click("btnCapture");
			driver.Click("btnSaveImage");
			Assert.NotSame(first, picture.Image);
			// A disposed Image throws ArgumentException when its Width is read, which is how the
			// disposal is detected.
			Assert.Throws<ArgumentException>(() => first.Width);
		}

		[Fact]
		public void WithPreviewOffTheImageIsDeliveredAtOnce()
		{
			Size original = driver.Form.Size;
			// With Preview Off, the JPG is on disk right after Capture, the form keeps its size
			// and Save stays hidden.
			Capture("radioButtonCaptureTypeJPG", false);
			Assert.Single(Directory.GetFiles(folder, "*.jpg"));
			Assert.Equal(original, driver.Form.Size);
			Assert.False(driver.Get<Button>("btnSaveImage").Visible);

			Capture("radioButtonCaptureTypeDIB", false);
			// A DIB capture leaves a nonzero handle in the form's ImageHandle field.
			int handle = driver.Field<int>("ImageHandle");
			Assert.NotEqual(0, handle);
			// Form1 freed it already: a second free finds no such handle.
			Assert.Equal(handle, Form1.GlobalFree(handle));
		}
	}
}
