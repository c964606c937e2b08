/*
 * Drives a camera SDK through one native entry point, VALCam_Control, which takes a command code
 * and four integer parameters and returns a result or a handle. Init creates the Dialog video
 * window and passes its handle to the DLL. It then reads the camera's settings into the controls
 * and starts live video. A capture can go through a preview with color correction
 * (DisplayPreviewCapture), and is then either discarded (btnClear) or saved. A saved DDB is shown
 * in the picture box until btnClearDDB restarts video. State shared across handlers includes
 * bFlashOn (live or flash commands), CameraMotion (one held move at a time), ImageHandle with
 * iCaptureType (how a capture is released), and OriginalSize (the form size to restore after a
 * capture).
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace WindowsApplication1
{
	public class Form1 : System.Windows.Forms.Form
	{
		// Camera Commands

		const int VC_InitSystem				= 0;
		/// <summary>
		/// Each constant is the Msg argument of VALCam_Control; the Slow and Fast variants of a
		/// move are picked by iPTZSpeed in the MouseDown handlers.
		/// </summary>
		const int VC_DisplayVideo			= 1;
		const int VC_Freeze					= 2;
		const int VC_NoVideoDisplay			= 3;
		const int VC_LiveCapture			= 4;
		const int VC_SetFlashIrisLevel		= 5;
		const int VC_FastCapture			= 200;
		const int VC_SendWindowHandle		= 6;
		const int VC_FlashCapture			= 7;
		const int VC_ScaleCapturedImage		= 18;

		const int VC_TiltUp					= 8;
		const int VC_TiltUpSlow				= 218;
		const int VC_TiltUpFast				= 224;

		const int VC_TiltDown				= 9;
		const int VC_TiltDownSlow			= 219;
		const int VC_TiltDownFast			= 225;

		const int VC_PanLeft				= 10;
		const int VC_PanLeftSlow			= 220;
		const int VC_PanLeftFast			= 226;

		const int VC_PanRight				= 11;
		const int VC_PanRightSlow			= 221;
		const int VC_PanRightFast			= 227;

		const int VC_ZoomIn					= 13;
		const int VC_ZoomInSlow				= 222;
		const int VC_ZoomInFast				= 228;

		const int VC_ZoomOut				= 14;
		const int VC_ZoomOutSlow			= 223;
		const int VC_ZoomOutFast			= 229;

		const int VC_PanTiltStop			= 12;
		const int VC_ZoomStop				= 15;

		const int VC_SaveIniFile			= 17;
		const int VC_CloseCard				= 20;

		const int VC_LiveIrisUp				= 42;
		const int VC_LiveIrisDown			= 43;
 		const int VC_SetLiveBrightness		= 132;
		const int VC_ReturnLiveBrightness	= 133;

		const int VC_ReturnLiveRed			= 31;
		const int VC_ReturnLiveBlue			= 32;
		const int VC_ReturnLiveColor		= 33;

		const int VC_ReturnFlashRed			= 34;
		const int VC_ReturnFlashBlue		= 35;
		const int VC_ReturnFlashColor		= 36;
		const int VC_ReturnFlashIris		= 39;
		const int VC_ReturnCaptureSharpness	= 130;
		const int VC_ReturnFrameGrabberSharpness = 131;
		const int VC_ReturnCroppingWidth	= 152;
		const int VC_ReturnCroppingHeight	= 153;
		const int VC_ReturnFlashColorCorrectionType = 157;
		const int VC_ReturnAutoWhite		= 134;
		const int VC_ReturnRedPaint			= 135;
		const int VC_ReturnBluePaint		= 136;
		const int VC_SetRedLive				= 110;
		const int VC_SetBlueLive            = 111;
		const int VC_SetColorLive			= 112;
		const int VC_SetRedFlash			= 113;
		const int VC_SetBlueFlash           = 114;
		const int VC_SetColorFlash			= 115;
		const int VC_AutoWhite				= 118;
		const int VC_AccurateAutoWhite		= 125;

		const int VC_SetFlashColorCorrectionType = 119;
		const int VC_SetFrameGrabberSharpness = 120;
		const int VC_SetPreviewDefaults		= 27;
		const int VC_SetFlashDefaults		= 28;
		const int VC_SetCropParameters		= 156;
	
		const int VC_ReadZoomPosition		= 300;
		const int VC_ReadPanPosition		= 301;
		const int VC_ReadTiltPosition		= 302;
		const int VC_SetZoomPosition		= 303;
		const int VC_SetPanTiltCenter       = 305;
		
		const int VC_SetPTZPosition			= 304;
		const int VC_RotateLiveDisplay		= 250;
	
		const int VC_MessageDrainHnd		= 21; // Send Window Handle	
		const int VC_DisplayCapture			= 22;
		const int VC_SaveCapturedImage		= 23;
		const int VC_ColorCorrectImage		= 24;
		const int VC_DiscardPreviewImage	= 25;

		// Camera Motion
		private enum eCameraMotion
		{
			/// <summary>
			/// None means no button-held move is running; every MouseDown handler returns early
			/// unless the value is None, and the matching MouseUp handler sets it back.
			/// </summary>
			None		= 0,
			ZoomIn		= 1,
			ZoomOut		= 2,
			TiltUp		= 3,
			TiltDown	= 4,
			PanLeft		= 5,
			PanRight	= 6
		}

		/// <summary>
		/// Sent with VC_SetFrameGrabberSharpness and overwritten from ReturnCameraSharpness by
		/// ReadCurrentParameters; its control accepts 1 to 15.
		/// </summary>
		int FGSharpness = 7;
		/// <summary>
		/// Not sent on change; it travels as Param1 of the live or flash capture command, and its
		/// control accepts 200 to 999.
		/// </summary>
		int CaptureSharpness = 500;
		/// <summary>
		/// Selects between the live and flash forms of the color gain, iris and capture commands,
		/// and decides which gain pair the shared up-down controls show.
		/// </summary>
		private bool bFlashOn = false;
		
		/// <summary>
		/// Tracks the Freeze button's toggle so the next click sends the opposite Param1;
		/// btnShowVideo clears it because it restarts video.
		/// </summary>
		private bool	bFrozen				= false;
		/// <summary>
		/// Live and flash gains are kept apart so switching flash mode can reload the one pair of
		/// up-down controls; they are clamped to -25..25 to match those controls.
		/// </summary>
		private int		iRedGain			= 0;
		private int		iBlueGain			= 0;
		private int		iFlashRedGain		= 0;
		private int		iFlashBlueGain		= 0;
		/// <summary>
		/// Video window size in pixels, taken from the text boxes, from ReadCurrentParameters or
		/// from a display mode preset.
		/// </summary>
		private int		iHSize				= 0;
		private int		iVSize				= 0;
		private int		iHPos				= 0;
		private int		iVPos				= 0;
		/// <summary>
		/// Crop origin sent with VC_SetCropParameters; replaced by the camera's crop start during
		/// init.
		/// </summary>
		private int		iXCropStart			= 5;
		private int		iYCropStart			= 5;
		/// <summary>
		/// Size passed to VC_DisplayVideo whenever video restarts after a capture; every path shown
		/// sets it equal to iHSize and iVSize.
		/// </summary>
		private int		iHScale				= 0;
		private int		iVScale				= 0;
		/// <summary>
		/// Size for VC_ScaleCapturedImage; zero for both means raw pixels, which is what the Raw
		/// Pixels option sends.
		/// </summary>
		private int		iCapturedScaleWidth	= 0;
		private int		iCapturedScaleHeight = 0;
		/// <summary>
		/// 0 is slow, 1 medium and 2 fast; any other value, including one read from the camera,
		/// falls to the medium command.
		/// </summary>
		private int		iPTZSpeed			= 1;
		/// <summary>
		/// An eCaptureType value passed as Param4 of the capture command; it also picks how
		/// ImageHandle is judged and released.
		/// </summary>
		private int     iCaptureType		= 0;
		/// <summary>
		/// Live display rotation in degrees (0, 90 or 270 in the handlers shown); btnDisplayVideo
		/// uses landscape size limits only when it is 0.
		/// </summary>
		private int     RotationValue		= 90;
		/// <summary>
		/// Flash iris step from 1 to 32, the same range as hScrollBarFlashLevel, so it can be
		/// copied to that bar.
		/// </summary>
		private int		FlashIrisLevel		= 15;
		/// <summary>
		/// Band from 1 to 8, set by SetFlashIrisString together with the label text.
		/// </summary>
		private int		FlashDistanceCompensation = 4;
		String			strFlashIris;

		IntPtr			hDIB				= new System.IntPtr();

		// Dialog Declaration
		private bool	ShowImage			= false;
		private int		CountImages			= 0;
		/// <summary>
		/// Created by the first init and again after btnCloseCard clears ShowImage; its handle is
		/// where the DLL draws live video.
		/// </summary>
		private Dialog DisplayVideoWindow;		
		/// <summary>
		/// Form size recorded by IncreaseScreenSize before widening; it is restored afterwards and
		/// also serves as the x offset where the capture is drawn in the form.
		/// </summary>
		private System.Drawing.Size		OriginalSize;
		private int		FlashFluorscentCorrection = 0;
		private int		ErrorLevel;
		/// <summary>
		/// Result of the last capture or save. For DIB it is freed with GlobalFree and for DDB with
		/// DeleteObject; for Clipboard, BMP and JPG it is only a status, and values below 1 are
		/// errors.
		/// </summary>
		private int		ImageHandle;
		private int		iZoomPosition = 0;
		/// <summary>
		/// Only one held zoom or tilt move may run at a time; this records which one.
		/// </summary>
		private eCameraMotion CameraMotion = eCameraMotion.None;

		private System.Windows.Forms.GroupBox LivAdjustments;
		private System.Windows.Forms.Button button13;
		public System.Windows.Forms.TextBox FlashIris_textbox;

		
		/// <summary>
		/// Every camera command goes through this function. The meaning of the four parameters and
		/// of the return value depends on Msg: VC_InitSystem fails below 1, VC_DisplayVideo fails
		/// below 0, and the read commands return the value they read.
		/// </summary>
		[DllImport("USB_SDK.Dll", EntryPoint="VALCam_Control")]
		public static extern int VALCam_Control(
							int Msg,      // First message parameter.
							int Param1,   // Second message parameter.
							int Param2,
							int Param3,
							int Param4
							);
		
		/// <summary>
		/// Declared with an int handle, so capture handles are passed around in this form as 32-bit
		/// ints.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern int GlobalFree (
				 int hMem   // Handle of global memory object.
				);
		
		/// <summary>
		/// Releases the GDI bitmap returned by a DDB capture; the int parameter matches
		/// ImageHandle.
		/// </summary>
		[DllImport("Gdi32.dll")]
		public static extern bool DeleteObject(
			 int hBitmap  // bitmap to delete  
			); 

		/// <summary>
		/// The numeric order matters: capture and save checks treat values from CLIPBOARD upward as
		/// status codes (below 1 is an error) and DIB and DDB as handles (0 is an error).
		/// </summary>
		public enum eCaptureType
		{
			DIB = 0,
			DDB = 1,
			CLIPBOARD = 2,
			BMP = 3,
			JPG = 4,
		}

		/// <summary>
		/// Filled in place by VALCam_ReadReturnParameters, so the order and count of these 24 int
		/// fields set the layout the DLL writes; the reserved fields keep that size, and inserting
		/// or reordering fields would shift every later value.
		/// </summary>
		public struct structReturnValues
			{
			public int					ReturnLiveRed;			//31
			public int					ReturnLiveBlue;			//32
			public int					ReturnFlashRed;			//34
			public int					ReturnFlashBlue;		//35
			public int					ReturnFlashIris;		//39
			public int					ReturnImageSharpness;		//130
			public int					ReturnCameraSharpness;
			public int					ReturnAutoWhite;
			public int					ReturnRedPaint;
			public int					ReturnBluePaint;
			public int					ReturnCropStartX;
			public int					ReturnCropStartY;
			public int					ReturnCropHeight;
			public int					ReturnCropWidth;
			public int					ReturnFlashCorrection;
			public int					ReturnZoomArray;
			public int					ReturnLiveIrisLevel;
			public int					ReturnZoomSpeed;
			public int					ReturnReserved2;
			public int					ReturnReserved3;
			public int					ReturnReserved4;
			public int					ReturnReserved5;
			public int					ReturnReserved6;
			public int					ReturnReserved7;   					
			} 
	
		
		/// <summary>
		/// A field so it can be passed by ref to the DLL; ReadCurrentParameters copies it into the
		/// working fields.
		/// </summary>
		public structReturnValues ReturnValues;

		/// <summary>
		/// ref passes the struct's address, so the DLL fills ReturnValues directly.
		/// </summary>
		[DllImport("USB_SDK.Dll", EntryPoint="VALCam_ReadReturnParameters")]
		public static extern int VALCam_ReadReturnParameters(
								ref structReturnValues ReturnValues      // Structure filled with the current camera parameters
								);      

		

		private System.Windows.Forms.Button btnInitSystem;
		private System.Windows.Forms.Button btnDisplayVideo;
		private System.Windows.Forms.Button btnFreeze;
		private System.Windows.Forms.TextBox txtVertSize;
		private System.Windows.Forms.RadioButton radioButtonFast;
		private System.Windows.Forms.RadioButton radioButtonPTZMed;
		private System.Windows.Forms.RadioButton radioButtonPTZSlow;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButtonCaptureTypeDIB;
		private System.Windows.Forms.RadioButton radioButtonCaptureTypeClipBoard;
		private System.Windows.Forms.RadioButton radioButtonCaptureTypeJPG;
		private System.Windows.Forms.RadioButton radioButtonCaptureTypeBMP;
		private System.Windows.Forms.RadioButton radioButtonCaptureTypeDDB;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.TextBox txtHorzSize;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtXCrop;
		private System.Windows.Forms.TextBox txtYCrop;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtVScale;
		private System.Windows.Forms.TextBox txtHScale;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtVertPos;
		private System.Windows.Forms.TextBox txtHorzPos;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button IrisDown;
		private System.Windows.Forms.Button IrisUp;
		private System.Windows.Forms.Button btnZoomOut;
		private System.Windows.Forms.Button btnZoomIn;
		private System.Windows.Forms.Button btnCloseCard;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.NumericUpDown numericUpDownCaptureSharpness;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numericUpDownLiveSharpness;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label lblBlue;
		private System.Windows.Forms.NumericUpDown BlueUpDown;
		private System.Windows.Forms.Label lblRed;
		private System.Windows.Forms.NumericUpDown RedUpDown;
		private System.Windows.Forms.Button btnPreviewDefaults;
		private System.Windows.Forms.Button btnTurnOffVideo;
		private System.Windows.Forms.Button btnShowVideo;
		private System.Windows.Forms.Button btnAutoWhite;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioRawPixels;
		private System.Windows.Forms.RadioButton radioScalePixels;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtCapturedScaleHeight;
		private System.Windows.Forms.TextBox txtCapturedScaleWidth;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtZoomPos;
		private System.Windows.Forms.Button btnReadZoom;
		private System.Windows.Forms.Button btnSetZoomPos;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.RadioButton radioButtonCorrectionOff;
		private System.Windows.Forms.RadioButton radioButtonCorrectionOn;
		private System.Windows.Forms.Button btnCapture;
		private System.Windows.Forms.HScrollBar hScrollBarSetLiveBrightness;
		private System.Windows.Forms.Label Brightness;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.HScrollBar hScrollBarZoom;
        private System.Windows.Forms.Label label17;
		private System.Windows.Forms.VScrollBar vScrollBarBluePaint;
		private System.Windows.Forms.VScrollBar vScrollBarRedPaint;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox textBoxRedColorCorrection;
		private System.Windows.Forms.TextBox textBoxBlueColorCorrection;
		private System.Windows.Forms.HScrollBar hScrollBarFlashLevel;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.Button btnSaveImage;
		private System.Windows.Forms.Button buttonDefaultColorCorrection;
		private System.Windows.Forms.Button btnClearDDB;
		private System.Windows.Forms.RadioButton radioPreviewOn;
		private System.Windows.Forms.RadioButton radioPreviewOff;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButtonFlashOff;
		private System.Windows.Forms.RadioButton radioButtonFlashOn;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.TextBox textBoxReturnValue;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button bntTiltUp;
		private System.Windows.Forms.Button btnHome;
	    private System.ComponentModel.IContainer components;

		public Form1()
		{
			
			InitializeComponent();


		
		}

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		

		/// <summary>
		/// Builds and wires every control. The motion, capture and video buttons start disabled
		/// until init enables them. The gain up-downs range over -25..25 (the decimal constructor
		/// with the sign bit set gives -25), the flash level bar over 1..32, the live brightness
		/// bar over 0..15 and the zoom bar over 0..16512. Several radio buttons are checked here
		/// before their handlers are attached, so those handlers do not run at startup.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnInitSystem = new System.Windows.Forms.Button();
            this.btnDisplayVideo = new System.Windows.Forms.Button();
            this.btnFreeze = new System.Windows.Forms.Button();
            this.LivAdjustments = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnAutoWhite = new System.Windows.Forms.Button();
            this.lblBlue = new System.Windows.Forms.Label();
            this.BlueUpDown = new System.Windows.Forms.NumericUpDown();
            this.lblRed = new System.Windows.Forms.Label();
            this.RedUpDown = new System.Windows.Forms.NumericUpDown();
            this.btnPreviewDefaults = new System.Windows.Forms.Button();
            this.IrisDown = new System.Windows.Forms.Button();
            this.IrisUp = new System.Windows.Forms.Button();
            this.FlashIris_textbox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnTurnOffVideo = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVScale = new System.Windows.Forms.TextBox();
            this.txtHScale = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtYCrop = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtXCrop = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVertSize = new System.Windows.Forms.TextBox();
            this.txtHorzSize = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtVertPos = new System.Windows.Forms.TextBox();
            this.txtHorzPos = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.radioButtonFast = new System.Windows.Forms.RadioButton();
            this.radioButtonPTZMed = new System.Windows.Forms.RadioButton();
            this.radioButtonPTZSlow = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonCaptureTypeBMP = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureTypeJPG = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureTypeClipBoard = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureTypeDIB = new System.Windows.Forms.RadioButton();
            this.radioButtonCaptureTypeDDB = new System.Windows.Forms.RadioButton();
            this.btnCloseCard = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnShowVideo = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.hScrollBarFlashLevel = new System.Windows.Forms.HScrollBar();
            this.hScrollBarSetLiveBrightness = new System.Windows.Forms.HScrollBar();
            this.Brightness = new System.Windows.Forms.Label();
            this.btnCapture = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.hScrollBarZoom = new System.Windows.Forms.HScrollBar();
            this.label13 = new System.Windows.Forms.Label();
            this.txtZoomPos = new System.Windows.Forms.TextBox();
            this.btnSetZoomPos = new System.Windows.Forms.Button();
            this.btnReadZoom = new System.Windows.Forms.Button();
            this.numericUpDownCaptureSharpness = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownLiveSharpness = new System.Windows.Forms.NumericUpDown();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCapturedScaleHeight = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCapturedScaleWidth = new System.Windows.Forms.TextBox();
            this.radioScalePixels = new System.Windows.Forms.RadioButton();
            this.radioRawPixels = new System.Windows.Forms.RadioButton();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButtonCorrectionOn = new System.Windows.Forms.RadioButton();
            this.radioButtonCorrectionOff = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.vScrollBarBluePaint = new System.Windows.Forms.VScrollBar();
            this.vScrollBarRedPaint = new System.Windows.Forms.VScrollBar();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.buttonDefaultColorCorrection = new System.Windows.Forms.Button();
            this.textBoxBlueColorCorrection = new System.Windows.Forms.TextBox();
            this.textBoxRedColorCorrection = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioPreviewOff = new System.Windows.Forms.RadioButton();
            this.radioPreviewOn = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonFlashOn = new System.Windows.Forms.RadioButton();
            this.radioButtonFlashOff = new System.Windows.Forms.RadioButton();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.btnClearDDB = new System.Windows.Forms.Button();
            this.textBoxReturnValue = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.bntTiltUp = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.LivAdjustments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedUpDown)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCaptureSharpness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveSharpness)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInitSystem
            // 
            this.btnInitSystem.Location = new System.Drawing.Point(8, 17);
            this.btnInitSystem.Name = "btnInitSystem";
            this.btnInitSystem.Size = new System.Drawing.Size(88, 21);
            this.btnInitSystem.TabIndex = 0;
            this.btnInitSystem.Text = "Init System";
            this.btnInitSystem.Click += new System.EventHandler(this.btnInitSystem_Click);
            // 
            // btnDisplayVideo
            // 
            this.btnDisplayVideo.Enabled = false;
            this.btnDisplayVideo.Location = new System.Drawing.Point(8, 224);
            this.btnDisplayVideo.Name = "btnDisplayVideo";
            this.btnDisplayVideo.Size = new System.Drawing.Size(104, 23);
            this.btnDisplayVideo.TabIndex = 1;
            this.btnDisplayVideo.Text = "Display Video";
            this.btnDisplayVideo.Click += new System.EventHandler(this.btnDisplayVideo_Click);
            // 
            // btnFreeze
            // 
            this.btnFreeze.Enabled = false;
            this.btnFreeze.Location = new System.Drawing.Point(8, 64);
            this.btnFreeze.Name = "btnFreeze";
            this.btnFreeze.Size = new System.Drawing.Size(88, 18);
            this.btnFreeze.TabIndex = 2;
            this.btnFreeze.Text = "Freeze";
            this.btnFreeze.Click += new System.EventHandler(this.btnFreeze_Click);
            // 
            // LivAdjustments
            // 
            this.LivAdjustments.Controls.Add(this.button2);
            this.LivAdjustments.Controls.Add(this.btnAutoWhite);
            this.LivAdjustments.Controls.Add(this.lblBlue);
            this.LivAdjustments.Controls.Add(this.BlueUpDown);
            this.LivAdjustments.Controls.Add(this.lblRed);
            this.LivAdjustments.Controls.Add(this.RedUpDown);
            this.LivAdjustments.Controls.Add(this.btnPreviewDefaults);
            this.LivAdjustments.Location = new System.Drawing.Point(184, 112);
            this.LivAdjustments.Name = "LivAdjustments";
            this.LivAdjustments.Size = new System.Drawing.Size(128, 216);
            this.LivAdjustments.TabIndex = 19;
            this.LivAdjustments.TabStop = false;
            this.LivAdjustments.Text = "Color Adjustments";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(19, 98);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 23);
            this.button2.TabIndex = 32;
            this.button2.Text = "Accurate White";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnAutoWhite
            // 
            this.btnAutoWhite.Location = new System.Drawing.Point(19, 138);
            this.btnAutoWhite.Name = "btnAutoWhite";
            this.btnAutoWhite.Size = new System.Drawing.Size(96, 23);
            this.btnAutoWhite.TabIndex = 31;
            this.btnAutoWhite.Text = "Auto White";
            this.btnAutoWhite.Click += new System.EventHandler(this.btnAutoWhite_Click);
            // 
            // lblBlue
            // 
            this.lblBlue.Location = new System.Drawing.Point(8, 60);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Size = new System.Drawing.Size(64, 16);
            this.lblBlue.TabIndex = 22;
            this.lblBlue.Text = "Live Blue";
            // 
            // BlueUpDown
            // 
            this.BlueUpDown.Location = new System.Drawing.Point(72, 60);
            this.BlueUpDown.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.BlueUpDown.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.BlueUpDown.Name = "BlueUpDown";
            this.BlueUpDown.ReadOnly = true;
            this.BlueUpDown.Size = new System.Drawing.Size(40, 20);
            this.BlueUpDown.TabIndex = 21;
            this.BlueUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.BlueUpDown.ValueChanged += new System.EventHandler(this.LiveBlueUpDown_ValueChanged_1);
            // 
            // lblRed
            // 
            this.lblRed.Location = new System.Drawing.Point(8, 26);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(64, 16);
            this.lblRed.TabIndex = 20;
            this.lblRed.Text = "Live Red";
            // 
            // RedUpDown
            // 
            this.RedUpDown.Location = new System.Drawing.Point(72, 26);
            this.RedUpDown.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.RedUpDown.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.RedUpDown.Name = "RedUpDown";
            this.RedUpDown.ReadOnly = true;
            this.RedUpDown.Size = new System.Drawing.Size(40, 20);
            this.RedUpDown.TabIndex = 19;
            this.RedUpDown.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.RedUpDown.ValueChanged += new System.EventHandler(this.LiveRedUpDown_ValueChanged);
            // 
            // btnPreviewDefaults
            // 
            this.btnPreviewDefaults.Location = new System.Drawing.Point(19, 176);
            this.btnPreviewDefaults.Name = "btnPreviewDefaults";
            this.btnPreviewDefaults.Size = new System.Drawing.Size(96, 23);
            this.btnPreviewDefaults.TabIndex = 22;
            this.btnPreviewDefaults.Text = "Preview Defaults";
            this.btnPreviewDefaults.Click += new System.EventHandler(this.btnPreviewDefaults_Click);
            // 
            // IrisDown
            // 
            this.IrisDown.Location = new System.Drawing.Point(8, 56);
            this.IrisDown.Name = "IrisDown";
            this.IrisDown.Size = new System.Drawing.Size(88, 18);
            this.IrisDown.TabIndex = 26;
            this.IrisDown.Text = "Live Darker";
            this.IrisDown.Click += new System.EventHandler(this.IrisDown_Click);
            // 
            // IrisUp
            // 
            this.IrisUp.Location = new System.Drawing.Point(8, 24);
            this.IrisUp.Name = "IrisUp";
            this.IrisUp.Size = new System.Drawing.Size(88, 18);
            this.IrisUp.TabIndex = 25;
            this.IrisUp.Text = "Live Brighter";
            this.IrisUp.Click += new System.EventHandler(this.IrisUp_Click);
            // 
            // FlashIris_textbox
            // 
            this.FlashIris_textbox.Location = new System.Drawing.Point(24, 168);
            this.FlashIris_textbox.Name = "FlashIris_textbox";
            this.FlashIris_textbox.Size = new System.Drawing.Size(80, 20);
            this.FlashIris_textbox.TabIndex = 29;
            this.FlashIris_textbox.TabStop = false;
            this.FlashIris_textbox.Text = "Flash Iris Level";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 11);
            this.label7.TabIndex = 30;
            this.label7.Text = "Flash Iris Level";
            // 
            // btnTurnOffVideo
            // 
            this.btnTurnOffVideo.Enabled = false;
            this.btnTurnOffVideo.Location = new System.Drawing.Point(8, 16);
            this.btnTurnOffVideo.Name = "btnTurnOffVideo";
            this.btnTurnOffVideo.Size = new System.Drawing.Size(88, 18);
            this.btnTurnOffVideo.TabIndex = 25;
            this.btnTurnOffVideo.Text = "Turn off Video";
            this.btnTurnOffVideo.Click += new System.EventHandler(this.btnTurnOffVideo_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(24, 624);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(16, 28);
            this.btnClear.TabIndex = 28;
            this.btnClear.Text = "Don\'t Save";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.txtVScale);
            this.groupBox4.Controls.Add(this.txtHScale);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txtYCrop);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.txtXCrop);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.txtVertSize);
            this.groupBox4.Controls.Add(this.txtHorzSize);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtVertPos);
            this.groupBox4.Controls.Add(this.txtHorzPos);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.btnDisplayVideo);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(24, 359);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(128, 264);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Display Video";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 188);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 40;
            this.label3.Text = "VScale";
            // 
            // txtVScale
            // 
            this.txtVScale.Location = new System.Drawing.Point(56, 188);
            this.txtVScale.Name = "txtVScale";
            this.txtVScale.Size = new System.Drawing.Size(48, 20);
            this.txtVScale.TabIndex = 41;
            this.txtVScale.TabStop = false;
            this.txtVScale.Text = "237";
            // 
            // txtHScale
            // 
            this.txtHScale.Location = new System.Drawing.Point(56, 165);
            this.txtHScale.Name = "txtHScale";
            this.txtHScale.Size = new System.Drawing.Size(48, 20);
            this.txtHScale.TabIndex = 38;
            this.txtHScale.TabStop = false;
            this.txtHScale.Text = "311";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 16);
            this.label4.TabIndex = 39;
            this.label4.Text = "HScale";
            // 
            // txtYCrop
            // 
            this.txtYCrop.Location = new System.Drawing.Point(56, 91);
            this.txtYCrop.Name = "txtYCrop";
            this.txtYCrop.Size = new System.Drawing.Size(48, 20);
            this.txtYCrop.TabIndex = 37;
            this.txtYCrop.TabStop = false;
            this.txtYCrop.Text = "2";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 36;
            this.label2.Text = "YCrop";
            // 
            // txtXCrop
            // 
            this.txtXCrop.Location = new System.Drawing.Point(56, 67);
            this.txtXCrop.Name = "txtXCrop";
            this.txtXCrop.Size = new System.Drawing.Size(48, 20);
            this.txtXCrop.TabIndex = 35;
            this.txtXCrop.TabStop = false;
            this.txtXCrop.Text = "9";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "XCrop";
            // 
            // txtVertSize
            // 
            this.txtVertSize.Location = new System.Drawing.Point(56, 41);
            this.txtVertSize.Name = "txtVertSize";
            this.txtVertSize.Size = new System.Drawing.Size(48, 20);
            this.txtVertSize.TabIndex = 3;
            this.txtVertSize.TabStop = false;
            this.txtVertSize.Text = "635";
            // 
            // txtHorzSize
            // 
            this.txtHorzSize.Location = new System.Drawing.Point(56, 16);
            this.txtHorzSize.Name = "txtHorzSize";
            this.txtHorzSize.Size = new System.Drawing.Size(48, 20);
            this.txtHorzSize.TabIndex = 0;
            this.txtHorzSize.TabStop = false;
            this.txtHorzSize.Text = "476";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 141);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 16);
            this.label11.TabIndex = 32;
            this.label11.Text = "V Pos";
            // 
            // txtVertPos
            // 
            this.txtVertPos.Location = new System.Drawing.Point(56, 141);
            this.txtVertPos.Name = "txtVertPos";
            this.txtVertPos.Size = new System.Drawing.Size(48, 20);
            this.txtVertPos.TabIndex = 33;
            this.txtVertPos.TabStop = false;
            this.txtVertPos.Text = "40";
            // 
            // txtHorzPos
            // 
            this.txtHorzPos.Location = new System.Drawing.Point(56, 115);
            this.txtHorzPos.Name = "txtHorzPos";
            this.txtHorzPos.Size = new System.Drawing.Size(48, 20);
            this.txtHorzPos.TabIndex = 30;
            this.txtHorzPos.TabStop = false;
            this.txtHorzPos.Text = "140";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 16);
            this.label12.TabIndex = 31;
            this.label12.Text = "H Pos";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "H Pixels";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "V Pixels";
            // 
            // radioButtonFast
            // 
            this.radioButtonFast.Location = new System.Drawing.Point(113, 55);
            this.radioButtonFast.Name = "radioButtonFast";
            this.radioButtonFast.Size = new System.Drawing.Size(45, 16);
            this.radioButtonFast.TabIndex = 2;
            this.radioButtonFast.Text = "Fast";
            this.radioButtonFast.CheckedChanged += new System.EventHandler(this.radioButtonFast_CheckedChanged);
            // 
            // radioButtonPTZMed
            // 
            this.radioButtonPTZMed.Checked = true;
            this.radioButtonPTZMed.Location = new System.Drawing.Point(63, 56);
            this.radioButtonPTZMed.Name = "radioButtonPTZMed";
            this.radioButtonPTZMed.Size = new System.Drawing.Size(46, 16);
            this.radioButtonPTZMed.TabIndex = 1;
            this.radioButtonPTZMed.TabStop = true;
            this.radioButtonPTZMed.Text = "Med";
            this.radioButtonPTZMed.CheckedChanged += new System.EventHandler(this.radioButtonPTZMed_CheckedChanged);
            // 
            // radioButtonPTZSlow
            // 
            this.radioButtonPTZSlow.Location = new System.Drawing.Point(5, 56);
            this.radioButtonPTZSlow.Name = "radioButtonPTZSlow";
            this.radioButtonPTZSlow.Size = new System.Drawing.Size(49, 15);
            this.radioButtonPTZSlow.TabIndex = 0;
            this.radioButtonPTZSlow.Text = "Slow";
            this.radioButtonPTZSlow.CheckedChanged += new System.EventHandler(this.radioButtonPTZSlow_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(2, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 45);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zoom Speed";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonCaptureTypeBMP);
            this.groupBox5.Controls.Add(this.radioButtonCaptureTypeJPG);
            this.groupBox5.Controls.Add(this.radioButtonCaptureTypeClipBoard);
            this.groupBox5.Controls.Add(this.radioButtonCaptureTypeDIB);
            this.groupBox5.Controls.Add(this.radioButtonCaptureTypeDDB);
            this.groupBox5.Location = new System.Drawing.Point(8, 224);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(96, 120);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Capture Type";
            // 
            // radioButtonCaptureTypeBMP
            // 
            this.radioButtonCaptureTypeBMP.Location = new System.Drawing.Point(8, 80);
            this.radioButtonCaptureTypeBMP.Name = "radioButtonCaptureTypeBMP";
            this.radioButtonCaptureTypeBMP.Size = new System.Drawing.Size(48, 24);
            this.radioButtonCaptureTypeBMP.TabIndex = 4;
            this.radioButtonCaptureTypeBMP.Text = "BMP";
            this.radioButtonCaptureTypeBMP.CheckedChanged += new System.EventHandler(this.radioButtonCaptureTypeBMP_CheckedChanged);
            // 
            // radioButtonCaptureTypeJPG
            // 
            this.radioButtonCaptureTypeJPG.Location = new System.Drawing.Point(8, 64);
            this.radioButtonCaptureTypeJPG.Name = "radioButtonCaptureTypeJPG";
            this.radioButtonCaptureTypeJPG.Size = new System.Drawing.Size(48, 24);
            this.radioButtonCaptureTypeJPG.TabIndex = 3;
            this.radioButtonCaptureTypeJPG.Text = "JPG";
            this.radioButtonCaptureTypeJPG.CheckedChanged += new System.EventHandler(this.radioButtonCaptureTypeJPG_CheckedChanged);
            // 
            // radioButtonCaptureTypeClipBoard
            // 
            this.radioButtonCaptureTypeClipBoard.Checked = true;
            this.radioButtonCaptureTypeClipBoard.Location = new System.Drawing.Point(8, 48);
            this.radioButtonCaptureTypeClipBoard.Name = "radioButtonCaptureTypeClipBoard";
            this.radioButtonCaptureTypeClipBoard.Size = new System.Drawing.Size(72, 24);
            this.radioButtonCaptureTypeClipBoard.TabIndex = 2;
            this.radioButtonCaptureTypeClipBoard.TabStop = true;
            this.radioButtonCaptureTypeClipBoard.Text = "Clipboard";
            this.radioButtonCaptureTypeClipBoard.CheckedChanged += new System.EventHandler(this.radioButtonCaptureTypeClipBoard_CheckedChanged);
            // 
            // radioButtonCaptureTypeDIB
            // 
            this.radioButtonCaptureTypeDIB.Location = new System.Drawing.Point(8, 32);
            this.radioButtonCaptureTypeDIB.Name = "radioButtonCaptureTypeDIB";
            this.radioButtonCaptureTypeDIB.Size = new System.Drawing.Size(48, 24);
            this.radioButtonCaptureTypeDIB.TabIndex = 1;
            this.radioButtonCaptureTypeDIB.Text = "DIB";
            this.radioButtonCaptureTypeDIB.CheckedChanged += new System.EventHandler(this.radioButtonCaptureTypeDIB_CheckedChanged);
            // 
            // radioButtonCaptureTypeDDB
            // 
            this.radioButtonCaptureTypeDDB.Location = new System.Drawing.Point(8, 16);
            this.radioButtonCaptureTypeDDB.Name = "radioButtonCaptureTypeDDB";
            this.radioButtonCaptureTypeDDB.Size = new System.Drawing.Size(88, 24);
            this.radioButtonCaptureTypeDDB.TabIndex = 0;
            this.radioButtonCaptureTypeDDB.Text = ".NET (DDB)";
            this.radioButtonCaptureTypeDDB.CheckedChanged += new System.EventHandler(this.radioButtonCaptureDDB_CheckedChanged);
            // 
            // btnCloseCard
            // 
            this.btnCloseCard.Enabled = false;
            this.btnCloseCard.Location = new System.Drawing.Point(8, 56);
            this.btnCloseCard.Name = "btnCloseCard";
            this.btnCloseCard.Size = new System.Drawing.Size(88, 21);
            this.btnCloseCard.TabIndex = 26;
            this.btnCloseCard.Text = "Close System";
            this.btnCloseCard.Click += new System.EventHandler(this.btnCloseCard_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Enabled = false;
            this.btnZoomOut.Location = new System.Drawing.Point(80, 16);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(64, 20);
            this.btnZoomOut.TabIndex = 39;
            this.btnZoomOut.Text = "Zoom Out";
            this.btnZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomOut_MouseDown);
            this.btnZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoom_MouseUp);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Enabled = false;
            this.btnZoomIn.Location = new System.Drawing.Point(10, 16);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(64, 20);
            this.btnZoomIn.TabIndex = 38;
            this.btnZoomIn.Text = "Zoom In";
            this.btnZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomIn_MouseDown);
            this.btnZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoom_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(272, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 10);
            this.pictureBox1.TabIndex = 42;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnCloseCard);
            this.groupBox7.Controls.Add(this.btnInitSystem);
            this.groupBox7.Location = new System.Drawing.Point(8, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(104, 88);
            this.groupBox7.TabIndex = 47;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Init & Quit";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnTurnOffVideo);
            this.groupBox8.Controls.Add(this.btnShowVideo);
            this.groupBox8.Controls.Add(this.btnFreeze);
            this.groupBox8.Location = new System.Drawing.Point(176, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(104, 96);
            this.groupBox8.TabIndex = 48;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Video Modes";
            // 
            // btnShowVideo
            // 
            this.btnShowVideo.Location = new System.Drawing.Point(8, 40);
            this.btnShowVideo.Name = "btnShowVideo";
            this.btnShowVideo.Size = new System.Drawing.Size(88, 18);
            this.btnShowVideo.TabIndex = 49;
            this.btnShowVideo.Text = "Show Video";
            this.btnShowVideo.Click += new System.EventHandler(this.btnShowVideo_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.hScrollBarFlashLevel);
            this.groupBox9.Controls.Add(this.IrisUp);
            this.groupBox9.Controls.Add(this.IrisDown);
            this.groupBox9.Controls.Add(this.groupBox5);
            this.groupBox9.Controls.Add(this.FlashIris_textbox);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.hScrollBarSetLiveBrightness);
            this.groupBox9.Controls.Add(this.Brightness);
            this.groupBox9.Location = new System.Drawing.Point(320, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(120, 360);
            this.groupBox9.TabIndex = 49;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Capture & Brightness";
            // 
            // hScrollBarFlashLevel
            // 
            this.hScrollBarFlashLevel.LargeChange = 1;
            this.hScrollBarFlashLevel.Location = new System.Drawing.Point(0, 144);
            this.hScrollBarFlashLevel.Maximum = 32;
            this.hScrollBarFlashLevel.Minimum = 1;
            this.hScrollBarFlashLevel.Name = "hScrollBarFlashLevel";
            this.hScrollBarFlashLevel.Size = new System.Drawing.Size(112, 16);
            this.hScrollBarFlashLevel.TabIndex = 61;
            this.hScrollBarFlashLevel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarFlashLevel_Scroll);
            // 
            // hScrollBarSetLiveBrightness
            // 
            this.hScrollBarSetLiveBrightness.LargeChange = 1;
            this.hScrollBarSetLiveBrightness.Location = new System.Drawing.Point(0, 96);
            this.hScrollBarSetLiveBrightness.Maximum = 15;
            this.hScrollBarSetLiveBrightness.Name = "hScrollBarSetLiveBrightness";
            this.hScrollBarSetLiveBrightness.Size = new System.Drawing.Size(112, 16);
            this.hScrollBarSetLiveBrightness.TabIndex = 59;
            this.hScrollBarSetLiveBrightness.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarSetLiveBrightness_Scroll);
            // 
            // Brightness
            // 
            this.Brightness.Location = new System.Drawing.Point(24, 80);
            this.Brightness.Name = "Brightness";
            this.Brightness.Size = new System.Drawing.Size(72, 16);
            this.Brightness.TabIndex = 60;
            this.Brightness.Text = "Live Bright";
            // 
            // btnCapture
            // 
            this.btnCapture.Enabled = false;
            this.btnCapture.Location = new System.Drawing.Point(152, 16);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(184, 22);
            this.btnCapture.TabIndex = 27;
            this.btnCapture.Text = "Live Capture ";
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButtonFast);
            this.groupBox10.Controls.Add(this.radioButtonPTZMed);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.radioButtonPTZSlow);
            this.groupBox10.Controls.Add(this.hScrollBarZoom);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Controls.Add(this.txtZoomPos);
            this.groupBox10.Controls.Add(this.btnZoomIn);
            this.groupBox10.Controls.Add(this.btnZoomOut);
            this.groupBox10.Controls.Add(this.btnSetZoomPos);
            this.groupBox10.Controls.Add(this.btnReadZoom);
            this.groupBox10.Controls.Add(this.groupBox1);
            this.groupBox10.Location = new System.Drawing.Point(8, 104);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(160, 240);
            this.groupBox10.TabIndex = 50;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Zoom Control";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(34, 96);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 16);
            this.label17.TabIndex = 55;
            this.label17.Text = "Calibrated Zoom";
            // 
            // hScrollBarZoom
            // 
            this.hScrollBarZoom.LargeChange = 200;
            this.hScrollBarZoom.Location = new System.Drawing.Point(16, 112);
            this.hScrollBarZoom.Maximum = 16512;
            this.hScrollBarZoom.Name = "hScrollBarZoom";
            this.hScrollBarZoom.Size = new System.Drawing.Size(128, 17);
            this.hScrollBarZoom.SmallChange = 200;
            this.hScrollBarZoom.TabIndex = 54;
            this.hScrollBarZoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarZoom_Scroll);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(45, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 16);
            this.label13.TabIndex = 62;
            this.label13.Text = "Zoom Position";
            // 
            // txtZoomPos
            // 
            this.txtZoomPos.Location = new System.Drawing.Point(50, 194);
            this.txtZoomPos.Name = "txtZoomPos";
            this.txtZoomPos.Size = new System.Drawing.Size(72, 20);
            this.txtZoomPos.TabIndex = 59;
            this.txtZoomPos.Text = "0";
            // 
            // btnSetZoomPos
            // 
            this.btnSetZoomPos.Location = new System.Drawing.Point(90, 146);
            this.btnSetZoomPos.Name = "btnSetZoomPos";
            this.btnSetZoomPos.Size = new System.Drawing.Size(64, 19);
            this.btnSetZoomPos.TabIndex = 61;
            this.btnSetZoomPos.Text = "Set Zoom";
            this.btnSetZoomPos.Click += new System.EventHandler(this.btnSetZoomPos_Click);
            // 
            // btnReadZoom
            // 
            this.btnReadZoom.Location = new System.Drawing.Point(10, 148);
            this.btnReadZoom.Name = "btnReadZoom";
            this.btnReadZoom.Size = new System.Drawing.Size(71, 19);
            this.btnReadZoom.TabIndex = 60;
            this.btnReadZoom.Text = "Read Zoom";
            this.btnReadZoom.Click += new System.EventHandler(this.btnReadZoom_Click);
            // 
            // numericUpDownCaptureSharpness
            // 
            this.numericUpDownCaptureSharpness.Location = new System.Drawing.Point(32, 40);
            this.numericUpDownCaptureSharpness.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownCaptureSharpness.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownCaptureSharpness.Name = "numericUpDownCaptureSharpness";
            this.numericUpDownCaptureSharpness.ReadOnly = true;
            this.numericUpDownCaptureSharpness.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownCaptureSharpness.TabIndex = 51;
            this.numericUpDownCaptureSharpness.TabStop = false;
            this.numericUpDownCaptureSharpness.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownCaptureSharpness.ValueChanged += new System.EventHandler(this.numericUpDownCaptureSharpness_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 16);
            this.label5.TabIndex = 52;
            this.label5.Text = "Capture Sharpness";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(13, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 16);
            this.label14.TabIndex = 53;
            this.label14.Text = "Camera Sharpness";
            // 
            // numericUpDownLiveSharpness
            // 
            this.numericUpDownLiveSharpness.Location = new System.Drawing.Point(32, 88);
            this.numericUpDownLiveSharpness.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownLiveSharpness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLiveSharpness.Name = "numericUpDownLiveSharpness";
            this.numericUpDownLiveSharpness.ReadOnly = true;
            this.numericUpDownLiveSharpness.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownLiveSharpness.TabIndex = 54;
            this.numericUpDownLiveSharpness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLiveSharpness.ValueChanged += new System.EventHandler(this.numericUpDownLiveSharpness_ValueChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.numericUpDownCaptureSharpness);
            this.groupBox11.Controls.Add(this.label14);
            this.groupBox11.Controls.Add(this.numericUpDownLiveSharpness);
            this.groupBox11.Location = new System.Drawing.Point(320, 400);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(120, 120);
            this.groupBox11.TabIndex = 55;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Sharpness";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCapturedScaleHeight);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtCapturedScaleWidth);
            this.groupBox2.Controls.Add(this.radioScalePixels);
            this.groupBox2.Controls.Add(this.radioRawPixels);
            this.groupBox2.Location = new System.Drawing.Point(312, 536);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(128, 104);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Captured Image Size";
            // 
            // txtCapturedScaleHeight
            // 
            this.txtCapturedScaleHeight.Enabled = false;
            this.txtCapturedScaleHeight.Location = new System.Drawing.Point(71, 76);
            this.txtCapturedScaleHeight.Name = "txtCapturedScaleHeight";
            this.txtCapturedScaleHeight.Size = new System.Drawing.Size(40, 20);
            this.txtCapturedScaleHeight.TabIndex = 5;
            this.txtCapturedScaleHeight.TabStop = false;
            this.txtCapturedScaleHeight.Text = "0";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(72, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 17);
            this.label15.TabIndex = 4;
            this.label15.Text = "Height";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(11, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 17);
            this.label8.TabIndex = 3;
            this.label8.Text = "Width";
            // 
            // txtCapturedScaleWidth
            // 
            this.txtCapturedScaleWidth.Enabled = false;
            this.txtCapturedScaleWidth.Location = new System.Drawing.Point(14, 74);
            this.txtCapturedScaleWidth.Name = "txtCapturedScaleWidth";
            this.txtCapturedScaleWidth.Size = new System.Drawing.Size(40, 20);
            this.txtCapturedScaleWidth.TabIndex = 2;
            this.txtCapturedScaleWidth.TabStop = false;
            this.txtCapturedScaleWidth.Text = "0";
            // 
            // radioScalePixels
            // 
            this.radioScalePixels.Enabled = false;
            this.radioScalePixels.Location = new System.Drawing.Point(8, 40);
            this.radioScalePixels.Name = "radioScalePixels";
            this.radioScalePixels.Size = new System.Drawing.Size(80, 14);
            this.radioScalePixels.TabIndex = 1;
            this.radioScalePixels.Text = "Scale Pixels";
            this.radioScalePixels.CheckedChanged += new System.EventHandler(this.radioScalePixels_CheckedChanged);
            // 
            // radioRawPixels
            // 
            this.radioRawPixels.Checked = true;
            this.radioRawPixels.Location = new System.Drawing.Point(8, 19);
            this.radioRawPixels.Name = "radioRawPixels";
            this.radioRawPixels.Size = new System.Drawing.Size(80, 14);
            this.radioRawPixels.TabIndex = 0;
            this.radioRawPixels.TabStop = true;
            this.radioRawPixels.Text = "Raw Pixels";
            this.radioRawPixels.CheckedChanged += new System.EventHandler(this.radioRawPixels_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButtonCorrectionOn);
            this.groupBox12.Controls.Add(this.radioButtonCorrectionOff);
            this.groupBox12.Location = new System.Drawing.Point(184, 368);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(136, 48);
            this.groupBox12.TabIndex = 58;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Fluorescent  Correct ";
            // 
            // radioButtonCorrectionOn
            // 
            this.radioButtonCorrectionOn.Location = new System.Drawing.Point(80, 24);
            this.radioButtonCorrectionOn.Name = "radioButtonCorrectionOn";
            this.radioButtonCorrectionOn.Size = new System.Drawing.Size(40, 16);
            this.radioButtonCorrectionOn.TabIndex = 1;
            this.radioButtonCorrectionOn.Text = "On";
            this.radioButtonCorrectionOn.CheckedChanged += new System.EventHandler(this.radioButtonCorrectionOn_CheckedChanged);
            // 
            // radioButtonCorrectionOff
            // 
            this.radioButtonCorrectionOff.Checked = true;
            this.radioButtonCorrectionOff.Location = new System.Drawing.Point(24, 24);
            this.radioButtonCorrectionOff.Name = "radioButtonCorrectionOff";
            this.radioButtonCorrectionOff.Size = new System.Drawing.Size(40, 16);
            this.radioButtonCorrectionOff.TabIndex = 0;
            this.radioButtonCorrectionOff.TabStop = true;
            this.radioButtonCorrectionOff.Text = "Off";
            this.radioButtonCorrectionOff.CheckedChanged += new System.EventHandler(this.radioButtonCorrectionOff_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(136, 48);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(8, 8);
            this.button1.TabIndex = 61;
            this.button1.Text = "button1";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.btnShowVideo_Click);
            // 
            // vScrollBarBluePaint
            // 
            this.vScrollBarBluePaint.Enabled = false;
            this.vScrollBarBluePaint.LargeChange = 1;
            this.vScrollBarBluePaint.Location = new System.Drawing.Point(24, 328);
            this.vScrollBarBluePaint.Maximum = 50;
            this.vScrollBarBluePaint.Minimum = -50;
            this.vScrollBarBluePaint.Name = "vScrollBarBluePaint";
            this.vScrollBarBluePaint.Size = new System.Drawing.Size(17, 208);
            this.vScrollBarBluePaint.TabIndex = 62;
            this.vScrollBarBluePaint.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarBluePaint_Scroll);
            // 
            // vScrollBarRedPaint
            // 
            this.vScrollBarRedPaint.Enabled = false;
            this.vScrollBarRedPaint.LargeChange = 1;
            this.vScrollBarRedPaint.Location = new System.Drawing.Point(24, 56);
            this.vScrollBarRedPaint.Maximum = 50;
            this.vScrollBarRedPaint.Minimum = -50;
            this.vScrollBarRedPaint.Name = "vScrollBarRedPaint";
            this.vScrollBarRedPaint.Size = new System.Drawing.Size(17, 208);
            this.vScrollBarRedPaint.TabIndex = 2;
            this.vScrollBarRedPaint.Value = -50;
            this.vScrollBarRedPaint.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarRedPaint_Scroll);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.buttonDefaultColorCorrection);
            this.groupBox13.Controls.Add(this.textBoxBlueColorCorrection);
            this.groupBox13.Controls.Add(this.textBoxRedColorCorrection);
            this.groupBox13.Controls.Add(this.label19);
            this.groupBox13.Controls.Add(this.label18);
            this.groupBox13.Controls.Add(this.vScrollBarRedPaint);
            this.groupBox13.Controls.Add(this.vScrollBarBluePaint);
            this.groupBox13.Location = new System.Drawing.Point(456, 24);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(88, 608);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Color Adjust";
            // 
            // buttonDefaultColorCorrection
            // 
            this.buttonDefaultColorCorrection.Location = new System.Drawing.Point(8, 576);
            this.buttonDefaultColorCorrection.Name = "buttonDefaultColorCorrection";
            this.buttonDefaultColorCorrection.Size = new System.Drawing.Size(75, 23);
            this.buttonDefaultColorCorrection.TabIndex = 68;
            this.buttonDefaultColorCorrection.Text = "Default";
            this.buttonDefaultColorCorrection.Click += new System.EventHandler(this.buttonDefaultColorCorrection_Click);
            // 
            // textBoxBlueColorCorrection
            // 
            this.textBoxBlueColorCorrection.Location = new System.Drawing.Point(16, 544);
            this.textBoxBlueColorCorrection.Name = "textBoxBlueColorCorrection";
            this.textBoxBlueColorCorrection.Size = new System.Drawing.Size(32, 20);
            this.textBoxBlueColorCorrection.TabIndex = 67;
            this.textBoxBlueColorCorrection.Text = "0";
            // 
            // textBoxRedColorCorrection
            // 
            this.textBoxRedColorCorrection.Location = new System.Drawing.Point(16, 272);
            this.textBoxRedColorCorrection.Name = "textBoxRedColorCorrection";
            this.textBoxRedColorCorrection.Size = new System.Drawing.Size(32, 20);
            this.textBoxRedColorCorrection.TabIndex = 66;
            this.textBoxRedColorCorrection.Text = "0";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(16, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 16);
            this.label19.TabIndex = 2;
            this.label19.Text = "Red";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(16, 304);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 16);
            this.label18.TabIndex = 64;
            this.label18.Text = "Blue";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.groupBox15);
            this.groupBox14.Controls.Add(this.radioPreviewOff);
            this.groupBox14.Controls.Add(this.radioPreviewOn);
            this.groupBox14.Controls.Add(this.btnCapture);
            this.groupBox14.Controls.Add(this.panel1);
            this.groupBox14.Location = new System.Drawing.Point(48, 640);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(464, 64);
            this.groupBox14.TabIndex = 65;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Capture";
            // 
            // groupBox15
            // 
            this.groupBox15.Location = new System.Drawing.Point(127, 64);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(137, 33);
            this.groupBox15.TabIndex = 68;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Return Value";
            // 
            // radioPreviewOff
            // 
            this.radioPreviewOff.Location = new System.Drawing.Point(360, 32);
            this.radioPreviewOff.Name = "radioPreviewOff";
            this.radioPreviewOff.Size = new System.Drawing.Size(88, 16);
            this.radioPreviewOff.TabIndex = 1;
            this.radioPreviewOff.Text = "Preview Off";
            // 
            // radioPreviewOn
            // 
            this.radioPreviewOn.Checked = true;
            this.radioPreviewOn.Location = new System.Drawing.Point(360, 16);
            this.radioPreviewOn.Name = "radioPreviewOn";
            this.radioPreviewOn.Size = new System.Drawing.Size(88, 16);
            this.radioPreviewOn.TabIndex = 0;
            this.radioPreviewOn.TabStop = true;
            this.radioPreviewOn.Text = "Preview On";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonFlashOn);
            this.panel1.Controls.Add(this.radioButtonFlashOff);
            this.panel1.Location = new System.Drawing.Point(8, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(104, 40);
            this.panel1.TabIndex = 33;
            // 
            // radioButtonFlashOn
            // 
            this.radioButtonFlashOn.Location = new System.Drawing.Point(8, 0);
            this.radioButtonFlashOn.Name = "radioButtonFlashOn";
            this.radioButtonFlashOn.Size = new System.Drawing.Size(72, 16);
            this.radioButtonFlashOn.TabIndex = 34;
            this.radioButtonFlashOn.Text = "Flash On";
            this.radioButtonFlashOn.Click += new System.EventHandler(this.radioButtonFlashOn_Click);
            this.radioButtonFlashOn.CheckedChanged += new System.EventHandler(this.radioButtonFlashOn_CheckedChanged);
            // 
            // radioButtonFlashOff
            // 
            this.radioButtonFlashOff.Checked = true;
            this.radioButtonFlashOff.Location = new System.Drawing.Point(8, 16);
            this.radioButtonFlashOff.Name = "radioButtonFlashOff";
            this.radioButtonFlashOff.Size = new System.Drawing.Size(72, 16);
            this.radioButtonFlashOff.TabIndex = 33;
            this.radioButtonFlashOff.TabStop = true;
            this.radioButtonFlashOff.Text = "Flash Off";
            this.radioButtonFlashOff.Click += new System.EventHandler(this.radioButtonFlashOff_Click);
            this.radioButtonFlashOff.CheckedChanged += new System.EventHandler(this.radioButtonFlashOff_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(184, 424);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(120, 88);
            this.groupBox3.TabIndex = 70;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Display Mode";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(16, 16);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(96, 20);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "Standard";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged_1);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(16, 40);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(96, 20);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Human";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged_1);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(16, 64);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(96, 20);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Screw";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged_1);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.bntTiltUp);
            this.groupBox6.Controls.Add(this.btnHome);
            this.groupBox6.Enabled = false;
            this.groupBox6.Location = new System.Drawing.Point(184, 520);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(120, 80);
            this.groupBox6.TabIndex = 71;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Pan/Tilt";
            // 
            // bntTiltUp
            // 
            this.bntTiltUp.Location = new System.Drawing.Point(16, 20);
            this.bntTiltUp.Name = "bntTiltUp";
            this.bntTiltUp.Size = new System.Drawing.Size(88, 21);
            this.bntTiltUp.TabIndex = 0;
            this.bntTiltUp.Text = "Tilt Up";
            this.bntTiltUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bntTiltUp_MouseDown);
            this.bntTiltUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bntTiltUp_MouseUp);
            // 
            // btnHome
            // 
            this.btnHome.Location = new System.Drawing.Point(16, 48);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(88, 21);
            this.btnHome.TabIndex = 1;
            this.btnHome.Text = "Home";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(16, 688);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(8, 28);
            this.btnSaveImage.TabIndex = 66;
            this.btnSaveImage.Text = "Save Image";
            this.btnSaveImage.Visible = false;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // btnClearDDB
            // 
            this.btnClearDDB.Location = new System.Drawing.Point(96, 616);
            this.btnClearDDB.Name = "btnClearDDB";
            this.btnClearDDB.Size = new System.Drawing.Size(16, 23);
            this.btnClearDDB.TabIndex = 67;
            this.btnClearDDB.Text = "Clear DDB";
            this.btnClearDDB.Visible = false;
            this.btnClearDDB.Click += new System.EventHandler(this.btnClearDDB_Click);
            // 
            // textBoxReturnValue
            // 
            this.textBoxReturnValue.Location = new System.Drawing.Point(232, 736);
            this.textBoxReturnValue.Name = "textBoxReturnValue";
            this.textBoxReturnValue.Size = new System.Drawing.Size(94, 20);
            this.textBoxReturnValue.TabIndex = 68;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(243, 720);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 69;
            this.label20.Text = "Return Value";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(552, 789);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBoxReturnValue);
            this.Controls.Add(this.btnClearDDB);
            this.Controls.Add(this.btnSaveImage);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.LivAdjustments);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "VALCam SDK Tester";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closed += new System.EventHandler(this.Form1_Closed);
            this.LivAdjustments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BlueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedUpDown)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCaptureSharpness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLiveSharpness)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// WinForms requires a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main() 
		{
				
		
			Application.Run(new Form1());
		}

      
		/// <summary>
		/// Enables the buttons that need a running camera, including btnDisplayVideo, which
		/// EnableControls does not touch.
		/// </summary>
		private void EnableButtons()
		{
			btnFreeze.Enabled = true;
			btnCloseCard.Enabled = true;
			btnZoomIn.Enabled = true;
			btnZoomOut.Enabled = true;
			btnCapture.Enabled = true;
			btnTurnOffVideo.Enabled = true;
			btnDisplayVideo.Enabled = true;
		}


		/// <summary>
		/// Initializes the camera into the Dialog window, loads its stored settings into the fields
		/// and controls, applies rotation 90 and the crop, then shows and starts live video.
		/// </summary>
		private void btnInitSystem_Click(object sender, System.EventArgs e)
		{

			// Create the live video display window
			if (ShowImage == false)
			{
				// A window is made only when none exists; ShowImage turns false again after Close
				// System, so the next init gets a fresh window.
				DisplayVideoWindow = new Dialog();
				ShowImage = true;
			}
			      
			// The window must exist before this call, because its handle is what the DLL draws
			// live video into.
			int InitResult = VALCam_Control(VC_InitSystem, (int)DisplayVideoWindow.Handle, 0, 0, 0);
			
            // Any result below 1 is a failure; the card is closed so a retry starts from a clean
            // state.
            if (InitResult < 1)
            {
                MessageBox.Show("Failure in Device Initializaton, check connections and initialization system");
                VALCam_Control(VC_CloseCard, 0, 0, 0, 0);
                return;

            }
            

			// As Part of the initialization system, the current values are read 
			// and set the interface accordingly

			EnableControls(true);
			// Must come before the code below, which reads iZoomPosition, iHSize, iVSize, the crop
			// start and FlashIrisLevel as set here.
			ReadCurrentParameters();
			VALCam_Control(VC_SetZoomPosition, iZoomPosition, 0, 0, 0);

			// ScrollBar.Value throws when set above Maximum, so a camera zoom past the bar's 16512
			// is pinned to it.
			if (iZoomPosition >= 16512)
			{
				hScrollBarZoom.Value = 16512;
			}
			else
			{
				hScrollBarZoom.Value = iZoomPosition;
			}
			txtZoomPos.Text = iZoomPosition.ToString();


			// The Clipboard radio was checked in the designer before its handler was attached, so
			// iCaptureType still held 0 (DIB); this aligns the field with the visible choice.
			iCaptureType = (int)eCaptureType.CLIPBOARD;
			radioButtonCaptureTypeClipBoard.Checked = true;

			// Labels follow the flash radio state, which persists across a close and re-init.
			if 	(radioButtonFlashOff.Checked == true)
				{
					lblRed.Text = "Live Red";
					lblBlue.Text = "Live Blue";
					IrisUp.Text = "Live Iris Up";
					IrisDown.Text = "Live Iris Down";
					btnCapture.Text = "Live Capture";
					LivAdjustments.Text = "Live Adjustments"; 
				}
			else
			{
					lblRed.Text = "Flash Red";
					lblBlue.Text = "Flash Blue";
					IrisUp.Text = "Flash Intensity Up";
					IrisDown.Text = "Flash Intensity Down";
					btnCapture.Text = "Flash Capture";
					LivAdjustments.Text = "Flash Adjustments"; 
			}

			txtHorzPos.Text = "0";
			txtVertPos.Text = "0";
			txtHorzSize.Text = iHSize.ToString();
			txtVertSize.Text = iVSize.ToString();
			txtXCrop.Text = iXCropStart.ToString();
            txtYCrop.Text = iYCropStart.ToString();
            
			// There is no separate scale here; the video size is used as the scale, and iHScale
			// and iVScale are set to match below.
			txtHScale.Text = "NA";
			txtVScale.Text ="NA";

			iCapturedScaleWidth = 0; 
			iCapturedScaleHeight = 0;

			iHScale = iHSize;
			iVScale = iVSize;
			// The camera's flash level must be within 1..32 or the scroll bar throws.
			hScrollBarFlashLevel.Value = FlashIrisLevel;

			//Rotate Live Display Window by 90 degrees
			VALCam_Control(VC_RotateLiveDisplay, 90, 0, 0, 0);
			RotationValue = 90;

			//Set default horizontal and vertical start position
			VALCam_Control(VC_SetCropParameters,iXCropStart, iYCropStart, iHSize, iVSize);

			//Set location 2 pixels to right of the Main window
			DisplayVideoWindow.ClientSize = new Size(iHSize, iVSize);
			// For example, a form at X=100 that is 560 wide puts the video window at X=662.
			DisplayVideoWindow.Location = new Point(this.Location.X + this.Size.Width + 2, this.Location.Y);

			numericUpDownCaptureSharpness.Value = CaptureSharpness;
			DisplayVideoWindow.Show();
			// A negative result is reported but init goes on, so the buttons still become enabled.
			InitResult = VALCam_Control(VC_DisplayVideo, 0, 0, iHSize, iVSize);
			if ( InitResult < 0)
            {
				MessageBox.Show("Error = " + InitResult.ToString());
			}

			EnableButtons();

			if(bFlashOn == false)
			btnCapture.Text = "Live Capture";
			else
			btnCapture.Text = "Flash Capture";


		}

		/// <summary>
		/// Applies the sizes, positions and crop typed into the Display Video box and restarts live
		/// video. Text that is not an integer makes Convert.ToInt32 throw before anything is sent.
		/// </summary>
		private void btnDisplayVideo_Click(object sender, System.EventArgs e)
		{
			//Convert Text strings to integers
			iHSize = Convert.ToInt32(txtHorzSize.Text);
			iVSize = Convert.ToInt32(txtVertSize.Text);
			iHPos = Convert.ToInt32(txtHorzPos.Text);
			iVPos = Convert.ToInt32(txtVertPos.Text);
			iXCropStart = Convert.ToInt32(txtXCrop.Text);
			iYCropStart = Convert.ToInt32(txtYCrop.Text);
		
			//Check for proper sizes.
			if ( RotationValue == 0)
			{
				if ( iHSize > 640)
                {
					iHSize = 629;
				}
				if( iHSize < 100) 
                {
					iHSize = 100;
				}
				if ( iVSize > 480 )
                {
					iVSize = 474;
				}
				if ( iVSize < 100)
                {
					iVSize = 100;
				}
			}
			else
			{
				if( iHSize > 480)
                {
					iHSize = 476;
				}
				if( iHSize < 100)
                {
					iHSize = 100;
				}
				if( iVSize > 640)
                {
					iVSize = 635;
				}
				if( iVSize < 100)
                {
					iVSize = 100;
				}
			}
			// Later video restarts after a capture use these clamped values.
			iHScale = iHSize;
			iVScale = iVSize;
			//Send Sizing parameters, the camera determines the actual size for its internal software representation.
			
			VALCam_Control(VC_SetCropParameters, iXCropStart, iYCropStart, iHSize, iVSize);

			ErrorLevel = VALCam_Control(VC_DisplayVideo, iHPos, iVPos, iHSize, iVSize);
			if(ErrorLevel < 0)
            {
				MessageBox.Show("Error in System, Reinitialize camera");
			}

		}
		private void Form1_Closed(object sender, System.EventArgs e)
		{
			VALCam_Control(VC_NoVideoDisplay, 0, 0, 0, 0);
			VALCam_Control(VC_CloseCard, 0, 0, 0, 0);

		}

		/// <summary>
		/// VC_Freeze with Param1 0 freezes the live display and with 1 resumes it; the label and
		/// bFrozen flip together.
		/// </summary>
		private void btnFreeze_Click(object sender, System.EventArgs e)
		{
			if( bFrozen == false)
			{
				VALCam_Control(VC_Freeze, 0, 0, 0, 0);
				btnFreeze.Text = "UnFreeze";
				bFrozen = true;
			}
			else
			{
				VALCam_Control(VC_Freeze, 1, 0, 0, 0);
				btnFreeze.Text = "Freeze";
				bFrozen = false;
			}
		}

		/// <summary>
		/// Starts zooming in while the button is held, at the speed in iPTZSpeed. A press during
		/// another move is ignored, and CameraMotion is set only after the command is sent.
		/// </summary>
		private void btnZoomIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (CameraMotion != eCameraMotion.None)
				return;
			switch(iPTZSpeed)
			{
			case 0:  VALCam_Control(VC_ZoomInSlow, 0, 0, 0, 0); break;
			case 1:  VALCam_Control(VC_ZoomIn, 0, 0, 0, 0); break;
			case 2:  VALCam_Control(VC_ZoomInFast, 0, 0, 0, 0); break;
			default: VALCam_Control(VC_ZoomIn, 0, 0, 0, 0); break;
			}
			CameraMotion = eCameraMotion.ZoomIn;
		}

		/// <summary>
		/// Shared by both zoom buttons: it stops zooming, then reads the position the camera
		/// reached. The value is capped at 16510, under the bar's 16512 Maximum, so setting the bar
		/// cannot throw. For example, a reading of 16530 shows as 16510.
		/// </summary>
		private void btnZoom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			VALCam_Control(VC_ZoomStop, 0, 0, 0, 0);
			int	readZoom=VALCam_Control(VC_ReadZoomPosition,0,0,0,0);
			if(readZoom > 16510)
			{
				readZoom = 16510;
			}

			hScrollBarZoom.Value = readZoom;
			txtZoomPos.Text= readZoom.ToString();
			CameraMotion = eCameraMotion.None;
		}

		/// <summary>
		/// The zoom-out twin of the zoom-in handler, with the same guard and speed choice.
		/// </summary>
		private void btnZoomOut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (CameraMotion != eCameraMotion.None)
				return;
			switch(iPTZSpeed)
			{
			case 0:  VALCam_Control(VC_ZoomOutSlow, 0, 0, 0, 0); break;
			case 1:  VALCam_Control(VC_ZoomOut, 0, 0, 0, 0); break;
			case 2:  VALCam_Control(VC_ZoomOutFast, 0, 0, 0, 0); break;
			default: VALCam_Control(VC_ZoomOut, 0, 0, 0, 0); break;
			}
			CameraMotion = eCameraMotion.ZoomOut;

		}


		/// <summary>
		/// Also runs whenever code changes RedUpDown.Value, so every such change is sent to the
		/// camera. It goes to the live or flash command by the current bFlashOn, which is why the
		/// mode handlers set bFlashOn before loading the gains.
		/// </summary>
		private void LiveRedUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if (bFlashOn == false)
			{
				iRedGain = (int)RedUpDown.Value;
				VALCam_Control(VC_SetRedLive, (int)RedUpDown.Value, 0, 0, 0);
				
			}
			else
			{
				iFlashRedGain = (int)RedUpDown.Value;
				VALCam_Control(VC_SetRedFlash, (int)RedUpDown.Value, 0, 0, 0);
				
			}
		}

		/// <summary>
		/// The blue twin of the red handler, with the same mode routing and the same firing on
		/// programmatic changes.
		/// </summary>
		private void LiveBlueUpDown_ValueChanged_1(object sender, System.EventArgs e)
		{
			if (bFlashOn == false )
			{
				iBlueGain = (int)BlueUpDown.Value;
				VALCam_Control(VC_SetBlueLive, (int)BlueUpDown.Value, 0, 0, 0);
			}
			else
			{
				iFlashBlueGain = (int)BlueUpDown.Value;
				VALCam_Control(VC_SetBlueFlash, (int)BlueUpDown.Value, 0, 0, 0);
			}
		}

		/// <summary>
		/// Maps FlashIrisLevel from 1 to 32 to a label and a compensation band from 1 to 8, then
		/// shows the label. For example, 15 gives "15 3 feet" and band 4, and 8 gives band 2. A
		/// level outside 1 to 32 matches no case and leaves both fields as they were.
		/// </summary>
		void SetFlashIrisString()
		{
			switch (FlashIrisLevel)
			{
				case 1:  strFlashIris = "1  <3 inches"; 
					FlashDistanceCompensation = 1;
					break; 
				case 2:  strFlashIris = "2 4 inches"; 
					FlashDistanceCompensation = 1;
					break; 
				case 3:  strFlashIris = "3 5 inches"; 
					FlashDistanceCompensation = 1;
					break; 
				case 4:  strFlashIris = "4 6 inches";
					FlashDistanceCompensation = 1;
					break; 
				case 5:  strFlashIris = "5 6.5 inches"; 
					FlashDistanceCompensation = 1;
					break; 
				case 6:  strFlashIris = "6  8 inches"; 
					FlashDistanceCompensation = 1;
					break; 
				case 7:  strFlashIris = "7  1 foot"; 
					FlashDistanceCompensation = 1;
					break; 
				case 8:  strFlashIris = "8 1.2 feet"; 
					FlashDistanceCompensation = 2;
					break; 
				case 9:  strFlashIris = "9 1.3 feet"; 
					FlashDistanceCompensation = 2;
					break; 
				case 10:  strFlashIris = "10 1.5 feet"; 
					FlashDistanceCompensation = 2;
					break; 
				case 11:  strFlashIris = "11 1.6 feet"; 
					FlashDistanceCompensation = 3;
					break; 
				case 12:  strFlashIris = "12 1.8 feet"; 
					FlashDistanceCompensation = 3;
					break; 
				case 13:  strFlashIris = "13 2 feet";
					FlashDistanceCompensation = 3;
					break; 
				case 14:  strFlashIris = "14 2.5 feet";
					FlashDistanceCompensation = 4;
					break; 
				case 15:  strFlashIris = "15 3 feet";
					FlashDistanceCompensation = 4;
					break; 
				case 16:  strFlashIris = "16 3.5 feet"; 
					FlashDistanceCompensation = 4;
					break; 
				case 17:  strFlashIris = "17 4 feet"; 
					FlashDistanceCompensation = 4;
					break; 
				case 18:  strFlashIris = "18 5 feet"; 
					FlashDistanceCompensation = 5;
					break; 
				case 19:  strFlashIris = "19 5.5 feet"; 
					FlashDistanceCompensation = 5;
					break; 
				case 20:  strFlashIris = "20 6 feet";
					FlashDistanceCompensation = 5;
					break; 
				case 21:  strFlashIris = "21 7 feet"; 
					FlashDistanceCompensation = 6;
					break; 
				case 22:  strFlashIris = "22 8 feet"; 
					FlashDistanceCompensation = 6;
					break; 
				case 23:  strFlashIris = "23 9 feet"; 
					FlashDistanceCompensation = 6;
					break; 
				case 24:  strFlashIris = "24 10 feet"; 
					FlashDistanceCompensation = 6;
					break; 
				case 25:  strFlashIris = "25 11 feet";
					FlashDistanceCompensation = 7;
					break; 
				case 26:  strFlashIris = "26 11.5 feet"; 
					FlashDistanceCompensation = 7;
					break; 
				case 27:  strFlashIris = "27 12 feet"; 
					FlashDistanceCompensation = 7;
					break; 
				case 28:  strFlashIris = "28 12.5 feet"; 
					FlashDistanceCompensation = 7;
					break; 
				case 29:  strFlashIris = "29 13 feet";
					FlashDistanceCompensation = 8;
					break; 
				case 30:  strFlashIris = "30 14-15 feet"; 
					FlashDistanceCompensation = 8;
					break; 
				case 31:  strFlashIris = "31 16-17 feet"; 
					FlashDistanceCompensation = 8;
					break; 
				case 32:  strFlashIris = "32 18-20 feet"; 
					FlashDistanceCompensation = 8;
					break; 
			
			}
			FlashIris_textbox.Text = strFlashIris;
		}

		/// <summary>
		/// In flash mode it raises the stored iris level, caps it at 32 and updates the label and
		/// bar. In live mode the camera steps the iris itself, and the brightness it then reports
		/// is copied to the 0..15 bar. Setting the bar in code does not raise Scroll, so nothing is
		/// sent twice.
		/// </summary>
		private void IrisUp_Click(object sender, System.EventArgs e)
		{
			//  Increase Iris level to receive more light
			
			if (bFlashOn == true)
			{
				FlashIrisLevel++;
				if (FlashIrisLevel > 32)
					FlashIrisLevel = 32;
				VALCam_Control(VC_SetFlashIrisLevel, FlashIrisLevel, 0, 0, 0);
				SetFlashIrisString();
				hScrollBarFlashLevel.Value = FlashIrisLevel;
			}
			else
			{	VALCam_Control(VC_LiveIrisUp, 0, 0, 0, 0);
				int iBright = VALCam_Control(VC_ReturnLiveBrightness, 0, 0, 0, 0);
				hScrollBarSetLiveBrightness.Value = iBright;

			}
		}

		/// <summary>
		/// The mirror of IrisUp: flash levels go down and stop at 1, and live mode reads back the
		/// brightness the camera reports after stepping.
		/// </summary>
		private void IrisDown_Click(object sender, System.EventArgs e)
		{
			// Decrease Iris level to receive less light
			if (bFlashOn == true)
			{
				FlashIrisLevel--;
				if (FlashIrisLevel <= 1)
					FlashIrisLevel = 1;
				VALCam_Control(VC_SetFlashIrisLevel, FlashIrisLevel, 0, 0, 0);
				SetFlashIrisString();
				hScrollBarFlashLevel.Value = FlashIrisLevel;
			}
			else
			{
				VALCam_Control(VC_LiveIrisDown, 0, 0, 0, 0);
				int iBright = VALCam_Control(VC_ReturnLiveBrightness, 0, 0, 0, 0);
				hScrollBarSetLiveBrightness.Value = iBright;
			}
			
		}

		/// <summary>
		/// Reads every stored camera setting in one struct call, copies it into the fields, and
		/// pushes the values into the controls. Gains go into the up-downs only for the mode
		/// currently selected. Setting a control's value in code can raise its ValueChanged or
		/// CheckedChanged handler, which sends that value back to the camera.
		/// </summary>
		private void ReadCurrentParameters()
		{
			// Read Current Sizing Parameters, update controls to represent such parameters
			// Read Current Bitmap Parameters, such as brightness, flash iris level, and the like
			VALCam_ReadReturnParameters(ref ReturnValues);

			iRedGain				= ReturnValues.ReturnLiveRed;
			iBlueGain				= ReturnValues.ReturnLiveBlue;
			int PreAutoWhite		= ReturnValues.ReturnAutoWhite;
			iFlashRedGain			= ReturnValues.ReturnFlashRed;
			iFlashBlueGain			= ReturnValues.ReturnFlashBlue;
			FlashIrisLevel			= ReturnValues.ReturnFlashIris;	
			FGSharpness				= ReturnValues.ReturnCameraSharpness;
			CaptureSharpness		= ReturnValues.ReturnImageSharpness;
			int FlashColorCorrection	= ReturnValues.ReturnFlashCorrection;
			int LiveIrisLevel			= ReturnValues.ReturnLiveIrisLevel;
			int RedPaint				= ReturnValues.ReturnRedPaint;
			int BluePaint				= ReturnValues.ReturnBluePaint;
			iPTZSpeed				= ReturnValues.ReturnZoomSpeed;
			iHSize					= ReturnValues.ReturnCropWidth;
			iVSize					= ReturnValues.ReturnCropHeight;
			iXCropStart				= ReturnValues.ReturnCropStartX;
			iYCropStart				= ReturnValues.ReturnCropStartY;
			iZoomPosition			= ReturnValues.ReturnZoomArray;



		   // NumericUpDown.Value throws outside -25..25, so the gains are clamped before they
		   // reach the controls.
		   if (iRedGain  <  -25)
			   iRedGain  =  -25;
		   if( iRedGain  >  25) 
			   iRedGain =   25;
		   if (radioButtonFlashOff.Checked == true)
			   RedUpDown.Value = iRedGain;

		   iBlueGain		= ReturnValues.ReturnLiveBlue;
		   if( iBlueGain  <   -25)
			   iBlueGain  =   -25;
		   if( iBlueGain  >   25) 
			   iBlueGain  =    25;

		   if (radioButtonFlashOff.Checked == true)
			   BlueUpDown.Value = iBlueGain;

		   // A camera that reports auto white as 1 is told to run auto white again.
		   if (PreAutoWhite == 1)
		   {
			   VALCam_Control(VC_AutoWhite, 0, 0, 0, 0);
		   }

		   iFlashRedGain	= ReturnValues.ReturnFlashRed;
		   if (iFlashRedGain  <   -25)
			   iFlashRedGain  =   -25;
		   if( iFlashRedGain  >   25) 
			   iFlashRedGain  =    25;
		   if (radioButtonFlashOn.Checked == true)
			   RedUpDown.Value = iFlashRedGain;


		   iFlashBlueGain	= ReturnValues.ReturnFlashBlue;
		   if( iFlashBlueGain  <   -25)
			   iFlashBlueGain  =   -25;
		   if( iFlashBlueGain  >   25 )
			   iFlashBlueGain  =    25;

		   if (radioButtonFlashOn.Checked == true)
			   BlueUpDown.Value = iFlashBlueGain;

		   // Shows the bare level number, not the distance label from SetFlashIrisString.
		   if (radioButtonFlashOn.Checked == true)
			   FlashIris_textbox.Text = Convert.ToString(FlashIrisLevel);
		   else
			   FlashIris_textbox.Text = "NA";
		   
		   // These assignments are not clamped, so the camera's values must already lie in 1..15
		   // and 200..999.
		   numericUpDownLiveSharpness.Value = FGSharpness;
		   numericUpDownCaptureSharpness.Value = CaptureSharpness;

           // Any value other than 1 counts as off; checking a radio button raises its handler,
           // which sends the correction type back to the camera.
           switch (FlashColorCorrection)
           {
               case 0: radioButtonCorrectionOff.Checked = true;  break;
               case 1: radioButtonCorrectionOn.Checked = true;  break;
               default: radioButtonCorrectionOff.Checked = true; break;
           }

            hScrollBarSetLiveBrightness.Value = LiveIrisLevel;
			// Negated because a vertical bar has its Minimum at the top, so a positive correction
			// sits above the middle. For example, a RedPaint of 10 puts the bar at -10; the bars
			// span -50..50.
			vScrollBarRedPaint.Value = (-RedPaint);
			textBoxRedColorCorrection.Text = RedPaint.ToString();
			vScrollBarBluePaint.Value = (-BluePaint);
			textBoxBlueColorCorrection.Text = BluePaint.ToString();
			
			
		}
		/// <summary>
		/// Resets the camera's live or flash settings by the flash radio, then re-reads them so the
		/// controls show the defaults.
		/// </summary>
		private void btnPreviewDefaults_Click(object sender, System.EventArgs e)
		{	 	
			if(radioButtonFlashOn.Checked == false)
			{	VALCam_Control(VC_SetPreviewDefaults, 0, 0, 0, 0);
			}
			else
			{	VALCam_Control(VC_SetFlashDefaults, 0, 0, 0, 0);
			}
			ReadCurrentParameters();

		}



		private void btnTurnOffVideo_Click(object sender, System.EventArgs e)
		{
			// VC_Freeze with 1 in the second parameter, as DisplayPreviewCapture uses to freeze
			// the display.
			VALCam_Control(VC_Freeze, 0, 1, 0, 0);
		
		}

		private void CloseCard_Click(object sender, System.EventArgs e)
		{
			VALCam_Control(VC_CloseCard, 0, 0, 0, 0);
		}

		/// <summary>
		/// Freezes the display, hides the video window and widens the form so the captured image
		/// can be drawn beside the controls. It then places Don't Save and Save under that area and
		/// enables the color bars. IncreaseScreenSize must run first because the button positions
		/// use the OriginalSize it records.
		/// </summary>
		private void DisplayPreviewCapture()
		{	VALCam_Control(VC_Freeze, 0, 1, 0, 0);			     // Freeze Display

			DisplayVideoWindow.Visible = false;
			IncreaseScreenSize();

			btnClear.Location = new Point(OriginalSize.Width, iVSize);
			btnClear.Width = iHSize/2;
			btnClear.Visible = true;
			btnClear.Enabled = true;
			btnSaveImage.Location = new Point(OriginalSize.Width + iHSize/2, iVSize);
			// The chained assignment sets both buttons to half the video width. For example, with
			// an iHSize of 476 each is 238 wide and Save starts 238 pixels right of
			// OriginalSize.Width.
			btnSaveImage.Width = btnClear.Width = iHSize/2;
			btnSaveImage.Enabled = true;
			btnSaveImage.Visible = true; 
			btnCapture.Enabled = false;
			vScrollBarRedPaint.Enabled = true;
            vScrollBarBluePaint.Enabled = true;

			if(radioPreviewOn.Checked == true)
			{
				// Draws the capture into this form at x = OriginalSize.Width, the strip just added
				// by IncreaseScreenSize.
				ErrorLevel = VALCam_Control(VC_DisplayCapture, this.Handle.ToInt32(), OriginalSize.Width, 0, 0);  
				if ( ErrorLevel < 1)
				{
					MessageBox.Show("Error # " + ErrorLevel.ToString() + " in VC_LiveCapture command");
				}
                  
			}
		}

		/// <summary>
		/// Sends the scaled size, then issues a live or flash capture with the sharpness, the
		/// preview flag and the capture type. On success it opens the preview, or without preview
		/// releases DIB and DDB handles at once. Clipboard, BMP and JPG results are only status
		/// codes, so nothing is freed for them.
		/// </summary>
		private void btnCapture_Click(object sender, System.EventArgs e)
		{

			// Re-sent on each capture, so raw mode sends 0 and 0 and scale mode sends whatever is
			// typed; text that is not an integer throws here.
			iCapturedScaleWidth = Convert.ToInt32(txtCapturedScaleWidth.Text);
			iCapturedScaleHeight = Convert.ToInt32(txtCapturedScaleHeight.Text);
            VALCam_Control(VC_ScaleCapturedImage, iCapturedScaleWidth, iCapturedScaleHeight, 0, 0);
			
			int PreviewOn;
			if(radioPreviewOn.Checked == true)
				PreviewOn = 1; 
			else PreviewOn = 0;

			int CaptureCommand;
			if (bFlashOn == false)
				CaptureCommand = VC_LiveCapture;
			else
				CaptureCommand=VC_FlashCapture;

            ImageHandle = VALCam_Control(CaptureCommand, CaptureSharpness, PreviewOn, 0, iCaptureType);
			
			// For Clipboard, BMP and JPG any result below 1 is an error (for example -3); for DIB
			// and DDB only 0 is, because the result is a handle.
			if((ImageHandle < 1 && iCaptureType >= (int)eCaptureType.CLIPBOARD) || (ImageHandle == 0 && iCaptureType < (int)eCaptureType.CLIPBOARD) )
			{
				MessageBox.Show("Error # " + ImageHandle.ToString() + " in VC_LiveCapture command");
			}
			else if( PreviewOn == 1)
			{
				DisplayPreviewCapture();
			}
			else
			{
                // free image handles
                if (iCaptureType == (int)eCaptureType.DIB)
                {
                    GlobalFree(ImageHandle);
                }
                else  if (iCaptureType == (int)eCaptureType.DDB)
                {
                    DeleteObject(ImageHandle);
                }

			} 
		
		}

		private void Size_Click(object sender, System.EventArgs e)
		{
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
            
		}

		/// <summary>
		/// Runs whenever this button's checked state changes in either direction, and it does not
		/// test Checked. Setting bFlashOn before RedUpDown and BlueUpDown makes their ValueChanged
		/// handlers send the live gains.
		/// </summary>
		private void radioButtonFlashOff_CheckedChanged(object sender, System.EventArgs e)
		{
			bFlashOn = false;
			lblRed.Text = "Live Red";
			lblBlue.Text = "Live Blue";
			IrisUp.Text = "Live Iris Up";
			IrisDown.Text = "Live Iris Down";
			btnCapture.Text = "Live Capture";
			RedUpDown.Value = iRedGain;
			BlueUpDown.Value = iBlueGain;
			LivAdjustments.Text = "Live Adjustments"; 
			btnPreviewDefaults.Text = "Live Defaults";
			FlashIris_textbox.Text = "NA";
           	btnCapture.Text = "Live Capture";
		  	
		}

		/// <summary>
		/// The flash counterpart: bFlashOn goes true first so reloading the up-downs sends the
		/// flash gains. It also runs when this button becomes unchecked.
		/// </summary>
		private void radioButtonFlashOn_CheckedChanged(object sender, System.EventArgs e)
		{
			bFlashOn = true;
		    lblRed.Text = "Flash Red";
			lblBlue.Text = "Flash Blue";
			IrisUp.Text = "Flash Iris Up";
			IrisDown.Text = "Flash Iris Down";
			btnCapture.Text = "Flash Capture";
			LivAdjustments.Text = "Flash Adjustments"; 
			RedUpDown.Value = iFlashRedGain;
			BlueUpDown.Value = iFlashBlueGain;
			btnPreviewDefaults.Text = "Flash Defaults";
			FlashIris_textbox.Text = Convert.ToString(FlashIrisLevel);
			SetFlashIrisString();
			btnCapture.Text = "Flash Capture";
			
			
		}


		/// <summary>
		/// Speed codes read by the zoom and tilt MouseDown handlers: 0 slow, 1 medium, 2 fast.
		/// </summary>
		private void radioButtonPTZSlow_CheckedChanged(object sender, System.EventArgs e)
		{
			iPTZSpeed = 0;
		}

		private void radioButtonPTZMed_CheckedChanged(object sender, System.EventArgs e)
		{
			iPTZSpeed = 1;
		}

		private void radioButtonFast_CheckedChanged(object sender, System.EventArgs e)
		{
			iPTZSpeed = 2;
		}

		/// <summary>
		/// Each capture type handler stores the enum value that capture, save and handle release
		/// read.
		/// </summary>
		private void radioButtonCaptureDDB_CheckedChanged(object sender, System.EventArgs e)
		{
			iCaptureType = (int)eCaptureType.DDB;
		}

		private void radioButtonCaptureTypeDIB_CheckedChanged(object sender, System.EventArgs e)
		{
			iCaptureType = (int)eCaptureType.DIB;

		}

		private void radioButtonCaptureTypeClipBoard_CheckedChanged(object sender, System.EventArgs e)
		{
			iCaptureType = (int)eCaptureType.CLIPBOARD;
		}

		private void radioButtonCaptureTypeJPG_CheckedChanged(object sender, System.EventArgs e)
		{
   		
			iCaptureType = (int)eCaptureType.JPG;
		}

		private void radioButtonCaptureTypeBMP_CheckedChanged(object sender, System.EventArgs e)
		{
			iCaptureType = (int)eCaptureType.BMP;
		}

		/// <summary>
		/// Drops the previewed image, hides the preview buttons and restores the form size. It
		/// releases a DIB or DDB handle, then restarts live video at the stored scale.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
            VALCam_Control(VC_DiscardPreviewImage, 0, 0, 0, 0); 
			btnClear.Visible = false;
			btnSaveImage.Visible = false;
			this.Size = OriginalSize;
			btnCapture.Enabled = true;
            vScrollBarRedPaint.Enabled = false;
            vScrollBarBluePaint.Enabled = false;

            // free image handles
            if (iCaptureType == (int)eCaptureType.DIB)
            {
                GlobalFree(ImageHandle);
            }
            else if (iCaptureType == (int)eCaptureType.DDB)
            {
                DeleteObject(ImageHandle);
            }
			
			ErrorLevel = VALCam_Control(VC_DisplayVideo, iHPos, iVPos, iHScale, iVScale);
			if ( ErrorLevel < 0)
				MessageBox.Show("Error in camera system, Reinitialize camera");
			DisplayVideoWindow.Show();

		}

		/// <summary>
		/// Closes the video window and disables the controls. ShowImage is cleared so a later init
		/// builds a new window, then the display stops and the card closes.
		/// </summary>
		private void btnCloseCard_Click(object sender, System.EventArgs e)
		{
			DisplayVideoWindow.Close();
			EnableControls(false);
			ShowImage = false;
			VALCam_Control(VC_NoVideoDisplay, 0, 0, 0, 0);
			VALCam_Control(VC_CloseCard, this.Handle.ToInt32(), 0, 0, 0);
		}

		/// <summary>
		/// Standard preset: a fixed 625x477 landscape view with crop (4,3) and no rotation. The
		/// window is hidden while rotation, crop and display are sent, then resized and shown.
		/// RotationValue 0 makes btnDisplayVideo use the landscape limits.
		/// </summary>
		private void radioButton1_CheckedChanged_1(object sender, System.EventArgs e)
		{
			DisplayVideoWindow.Visible = false;
			// Standard Mode
			txtHorzPos.Text = "0";
			txtVertPos.Text = "0";
			txtHorzSize.Text = "625";            //625 By 477
			txtVertSize.Text = "477";
			txtXCrop.Text = "4";
            txtYCrop.Text = "3";
			txtHScale.Text = "625";
			txtVScale.Text = "477";
			iHSize = 625;
			iVSize = 477;
			iHScale = iHSize;
			iVScale = iVSize;
			iXCropStart = Convert.ToInt32(txtXCrop.Text);
            iYCropStart = Convert.ToInt32(txtYCrop.Text);

			VALCam_Control(VC_RotateLiveDisplay, 0, 0, 0, 0);
			VALCam_Control(VC_SetCropParameters,iXCropStart, iYCropStart, iHSize, iVSize);
			ErrorLevel = VALCam_Control(VC_DisplayVideo, 0, 0, iHScale, iVScale);
			if ( ErrorLevel < 0)
				MessageBox.Show("Error in camera system, Reinitialize camera");
			DisplayVideoWindow.ClientSize = new Size(iHScale, iVScale);

			DisplayVideoWindow.Visible = true;
			RotationValue = 0;
	
		
		}

		/// <summary>
		/// Human preset: a 475x625 portrait view rotated 90 degrees with crop (2,4). The window
		/// handle is re-sent after rotating, before crop and display, and the Don't Save button
		/// moves under the video area.
		/// </summary>
		private void radioButton2_CheckedChanged_1(object sender, System.EventArgs e)
		{

			DisplayVideoWindow.Visible = false;
			// Human Mode
			txtHorzPos.Text = "0";
			txtVertPos.Text = "0";
			txtHorzSize.Text = "475";
			txtVertSize.Text = "625";
			txtXCrop.Text = "2";
			txtYCrop.Text = "4";
			txtHScale.Text = "475";
			txtVScale.Text = "625";
			iXCropStart = Convert.ToInt32(txtXCrop.Text);
            iYCropStart = Convert.ToInt32(txtYCrop.Text);
			iHSize = Convert.ToInt32(txtHorzSize.Text);
			iVSize = Convert.ToInt32(txtVertSize.Text);
			iHScale = iHSize;
			iVScale = iVSize;
			btnClear.Location = new Point(iHPos, iVPos+iVSize + 1);

			VALCam_Control(VC_RotateLiveDisplay, 90, 0, 0, 0);
			VALCam_Control(VC_SendWindowHandle, DisplayVideoWindow.Handle.ToInt32(), 0, 0, 0);
			VALCam_Control(VC_SetCropParameters,iXCropStart, iYCropStart, iHSize, iVSize);
			ErrorLevel = VALCam_Control(VC_DisplayVideo, 0, 0, iHScale, iVScale);
			if ( ErrorLevel < 0)
				MessageBox.Show("Error in camera system, Reinitialize camera");
			DisplayVideoWindow.ClientSize = new Size(475, 625);
	
			DisplayVideoWindow.Visible = true;
			RotationValue = 90;
	
		}

		/// <summary>
		/// Screw preset: the same sequence as Human, but 478x625 with crop (2,11) and a 270-degree
		/// rotation.
		/// </summary>
		private void radioButton3_CheckedChanged_1(object sender, System.EventArgs e)
		{
			DisplayVideoWindow.Visible = false;
			// Screw Mode
			txtHorzPos.Text = "0";
			txtVertPos.Text = "0";
			txtHorzSize.Text = "478";
			txtVertSize.Text = "625";
			txtXCrop.Text = "2";
			txtYCrop.Text = "11";
			txtHScale.Text = "478";
			txtVScale.Text = "625";
			iXCropStart = Convert.ToInt32(txtXCrop.Text);
            iYCropStart = Convert.ToInt32(txtYCrop.Text);
			iHSize = Convert.ToInt32(txtHorzSize.Text);
			iVSize = Convert.ToInt32(txtVertSize.Text);
			iHScale = iHSize;
			iVScale = iVSize;
			VALCam_Control(VC_RotateLiveDisplay, 270, 0, 0, 0);
			VALCam_Control(VC_SendWindowHandle, DisplayVideoWindow.Handle.ToInt32(), 0, 0, 0);
			VALCam_Control(VC_SetCropParameters,iXCropStart, iYCropStart, iHSize, iVSize);
			ErrorLevel = VALCam_Control(VC_DisplayVideo, 0, 0, iHScale, iVScale);
			if ( ErrorLevel < 0)
				MessageBox.Show("Error in camera system, Reinitialize camera");
			DisplayVideoWindow.ClientSize = new Size(iHScale, iVScale);
	
			DisplayVideoWindow.Visible = true;
			RotationValue = 270;   
		
		}

		/// <summary>
		/// Shows the camera's zoom reading in the text box only, capped at 16531; the scroll bar is
		/// not changed here.
		/// </summary>
		private void btnReadZoom_Click(object sender, System.EventArgs e)
		{
			int ReadZoom = VALCam_Control(VC_ReadZoomPosition, 0, 0, 0, 0);
			if (ReadZoom >= 16531)
			{
				ReadZoom = 16531;
			}
			txtZoomPos.Text = ReadZoom.ToString();
		}


		/// <summary>
		/// Sends the typed zoom position directly; text that is not an integer makes
		/// Convert.ToInt32 throw.
		/// </summary>
		private void btnSetZoomPos_Click(object sender, System.EventArgs e)
		{
			VALCam_Control(VC_SetZoomPosition, Convert.ToInt32(txtZoomPos.Text),0, 0, 0);
		}

		/// <summary>
		/// Stored only; it reaches the camera as Param1 of the next capture.
		/// </summary>
		private void numericUpDownCaptureSharpness_ValueChanged(object sender, System.EventArgs e)
		{
			CaptureSharpness = (int) numericUpDownCaptureSharpness.Value;
		}

		/// <summary>
		/// Unlike capture sharpness, the camera sharpness is sent at once.
		/// </summary>
		private void numericUpDownLiveSharpness_ValueChanged(object sender, System.EventArgs e)
		{
			FGSharpness= (int)numericUpDownLiveSharpness.Value;
			VALCam_Control(VC_SetFrameGrabberSharpness, FGSharpness,0, 0, 0);
		}

		/// <summary>
		/// Zeroes the live gains before auto white. In live mode, setting the up-downs to 0 raises
		/// ValueChanged and sends 0 to the camera first; in flash mode the controls show flash
		/// gains and are left alone.
		/// </summary>
		private void btnAutoWhite_Click(object sender, System.EventArgs e)
		{
			iRedGain = 0;
			iBlueGain = 0;
		    if (bFlashOn == false)
			{
				RedUpDown.Value = 0;
				BlueUpDown.Value = 0;
			}
			VALCam_Control(VC_AutoWhite, 0, 0, 0, 0);
		}

		/// <summary>
		/// Sends a zero scale at once and locks the size boxes at 0, so each later capture also
		/// re-sends 0 and 0.
		/// </summary>
		private void radioRawPixels_CheckedChanged(object sender, System.EventArgs e)
		{
			
			if (radioRawPixels.Checked == true)
			{	iCapturedScaleWidth = 0; 
				iCapturedScaleHeight = 0;
				VALCam_Control(VC_ScaleCapturedImage, iCapturedScaleWidth, iCapturedScaleHeight, 0, 0);
				txtCapturedScaleWidth.Text = iCapturedScaleWidth.ToString();
				txtCapturedScaleHeight.Text = iCapturedScaleHeight.ToString();
				txtCapturedScaleWidth.Enabled = false;
				txtCapturedScaleHeight.Enabled = false;
 		
			}
		}

		/// <summary>
		/// Only unlocks the size boxes; the typed values are sent by the next capture.
		/// </summary>
		private void radioScalePixels_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioScalePixels.Checked == true)
			{	txtCapturedScaleWidth.Enabled = true;
				txtCapturedScaleHeight.Enabled = true;
			}
		
		}

		/// <summary>
		/// Starts tilting up while the button is held, with the same guard and speed choice as
		/// zoom.
		/// </summary>
		private void bntTiltUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (CameraMotion != eCameraMotion.None)
				return;
			switch(iPTZSpeed)
			{
			case 0:  VALCam_Control(VC_TiltUpSlow, 0, 0, 0, 0); break;
			case 1:  VALCam_Control(VC_TiltUp, 0, 0, 0, 0); break;
			case 2:  VALCam_Control(VC_TiltUpFast, 0, 0, 0, 0); break;
			default: VALCam_Control(VC_TiltUp, 0, 0, 0, 0); break;
			}
			CameraMotion = eCameraMotion.TiltUp;
		}

		private void bntTiltUp_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Stops the tilt and frees CameraMotion for the next press, as btnZoom_MouseUp does for
			// zoom.
			VALCam_Control(VC_PanTiltStop, 0, 0, 0, 0);
			CameraMotion = eCameraMotion.None;
		}

		/// <summary>
		/// Sends the pan and tilt center command; no position is read back here.
		/// </summary>
		private void btnHome_Click(object sender, System.EventArgs e)
		{
			VALCam_Control(VC_SetPanTiltCenter, 0, 0, 0, 0);
		}

		/// <summary>
		/// CheckedChanged also fires when a radio is unchecked, so the Checked test makes only the
		/// newly selected option send its type (0 here).
		/// </summary>
		private void radioButtonCorrectionOff_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonCorrectionOff.Checked == true)
				VALCam_Control(VC_SetFlashColorCorrectionType, 0, 0, 0, 0);
		}

		/// <summary>
		/// The On counterpart, sending type 1 only when this option becomes checked.
		/// </summary>
		private void radioButtonCorrectionOn_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonCorrectionOn.Checked == true)
				VALCam_Control(VC_SetFlashColorCorrectionType, 1, 0, 0, 0);
		}

		/// <summary>
		/// Scroll fires only on user action, so the live brightness from 0 to 15 is sent for each
		/// user move, not when code sets the bar.
		/// </summary>
		private void hScrollBarSetLiveBrightness_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			VALCam_Control(VC_SetLiveBrightness,hScrollBarSetLiveBrightness.Value, 0, 0, 0);
		}

		private void btnShowVideo_Click(object sender, System.EventArgs e)
		{

			ErrorLevel = VALCam_Control(VC_DisplayVideo, 0, 0, iHScale, iVScale);
			// Show Video resumes live video, so a frozen display is released and the button label
			// and bFrozen reset.
			btnFreeze.Text = "Freeze";
			bFrozen = false;
			if ( ErrorLevel < 0)
				MessageBox.Show("Error in camera system, Reinitialize camera");
		}

		/// <summary>
		/// Sends the bar position as the zoom target. With Maximum 16512 and LargeChange 200,
		/// dragging reaches at most 16313 (Maximum minus LargeChange plus 1).
		/// </summary>
		private void hScrollBarZoom_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			int PosZoom = hScrollBarZoom.Value;
			VALCam_Control(VC_SetZoomPosition, PosZoom, 0, 0, 0);
			txtZoomPos.Text=PosZoom.ToString();
		}

		/// <summary>
		/// Sets the flash iris even when live mode is selected, and refreshes the distance label.
		/// </summary>
		private void hScrollBarFlashLevel_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			FlashIrisLevel = hScrollBarFlashLevel.Value;
			VALCam_Control(VC_SetFlashIrisLevel, FlashIrisLevel, 0, 0, 0);
			SetFlashIrisString();
		}

		private void radioButtonFlashOff_CheckedChanged_1(object sender, System.EventArgs e)
		{
		
		}

		private void radioButtonFlashOn_CheckedChanged_1(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The color correction command takes red and blue together, so both bars are read and
		/// negated, with up meaning positive. For example, a red bar at -20 sends 20. The capture
		/// is then redrawn into the form strip.
		/// </summary>
		private void vScrollBarRedPaint_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			int RedPaint = -vScrollBarRedPaint.Value;
			int BluePaint = -vScrollBarBluePaint.Value;
			VALCam_Control(VC_ColorCorrectImage, RedPaint, BluePaint, 0, 0);
			textBoxRedColorCorrection.Text = RedPaint.ToString();
			VALCam_Control(VC_DisplayCapture, this.Handle.ToInt32(), OriginalSize.Width, 0, 0); 
		}

		/// <summary>
		/// The blue twin of the red handler; it sends both corrections and redraws the capture.
		/// </summary>
		private void vScrollBarBluePaint_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			int RedPaint, BluePaint;
			BluePaint =  -vScrollBarBluePaint.Value;
			RedPaint =   -vScrollBarRedPaint.Value;
			VALCam_Control(VC_ColorCorrectImage, RedPaint, BluePaint, 0, 0);  
			textBoxBlueColorCorrection.Text = BluePaint.ToString();
			VALCam_Control(VC_DisplayCapture, this.Handle.ToInt32(), OriginalSize.Width, 0, 0); 		
		}

		/// <summary>
		/// Asks the DLL to save the previewed capture; ImageHandle is replaced by the save result.
		/// A DDB result goes on to the picture box. Any other type restarts live video, restores
		/// the form size and releases a DIB handle.
		/// </summary>
		private void btnSaveImage_Click(object sender, System.EventArgs e)
		{
            ImageHandle = VALCam_Control(VC_SaveCapturedImage, 0, 0, 0, 0);

			if (ImageHandle == 0)
			{
				// A zero result is an error only for DIB and DDB; for the other types the check
				// below decides.
				if ((iCaptureType == (int)eCaptureType.DIB) || (iCaptureType == (int)eCaptureType.DDB))
				{
					MessageBox.Show("Error in DIB or DDB Handle");
                    return;
				}
			}
			
			// For Clipboard, BMP and JPG any result below 1 is an error and the preview stays
			// open.
			if(ImageHandle < 1 && iCaptureType >= (int)eCaptureType.CLIPBOARD)
			{
				MessageBox.Show("Error #" + ImageHandle.ToString() + "in VC_SaveCapture");
                return;
			}
			
            btnClear.Visible = false;
			btnSaveImage.Visible = false;
			vScrollBarRedPaint.Enabled = false;
            vScrollBarBluePaint.Enabled = false;
			if (iCaptureType == (int)eCaptureType.DDB)
            {
				DisplayDDBOnScreen();
				
			}
			else
			{	
				ErrorLevel = VALCam_Control(VC_DisplayVideo, iHPos, iVPos, iHScale, iVScale);
				if ( ErrorLevel < 0)
					MessageBox.Show("Error in camera system, Reinitialize camera");
				DisplayVideoWindow.Show();
				this.Size = OriginalSize;
				btnCapture.Enabled = true;
				
				// Free Handles
				if (iCaptureType == (int)eCaptureType.DIB)
					GlobalFree(ImageHandle); 
			}

		}

		/// <summary>
		/// Shows the saved DDB in pictureBox1 beside the controls, at the stored scale. The form is
		/// widened only when preview was off, because the preview path has already widened it.
		/// Clear DDB sits under the image and is the way back to live video.
		/// </summary>
		private void DisplayDDBOnScreen()
		{
			if(ImageHandle != 0)
			{
				if (radioPreviewOn.Checked == false)
					IncreaseScreenSize();

				IntPtr hDDB = (IntPtr) ImageHandle;
				pictureBox1.Location = new Point(OriginalSize.Width, 0);
				pictureBox1.Size = new Size(iHScale, iVScale);
				// Image.FromHbitmap copies the bitmap, so the GDI handle can still be deleted
				// later without affecting the picture box. The copy it replaces is disposed.
				if (pictureBox1.Image != null)
					pictureBox1.Image.Dispose();
				pictureBox1.Image = Image.FromHbitmap(hDDB);
				pictureBox1.Visible = true;
				btnClearDDB.Size = new Size(iHScale, 20);
				btnClearDDB.Location = new Point(OriginalSize.Width, iVScale + 2);
				btnClearDDB.Visible = true;
				btnCapture.Enabled = false;
			}
		}

		/// <summary>
		/// Records the current size in OriginalSize, then widens the form by the video width.
		/// Height grows only when the video nearly fills it. For example, with a form height of 700
		/// a video height of 680 exceeds 650, so the height becomes 755. Calling it again before
		/// the size is restored would record the widened size.
		/// </summary>
		void IncreaseScreenSize()
		{
			OriginalSize = this.Size;
			int newHeight;
			if (iVSize > OriginalSize.Height - 50)
				newHeight = iVSize + 75;
			else newHeight = OriginalSize.Height;

			this.Size = new Size(this.Width + iHSize, newHeight);

		}

		/// <summary>
		/// Setting the bars in code does not raise Scroll, so the zero correction is sent and the
		/// capture redrawn here directly.
		/// </summary>
		private void buttonDefaultColorCorrection_Click(object sender, System.EventArgs e)
		{
			vScrollBarRedPaint.Value = 0;
			vScrollBarBluePaint.Value = 0;
			VALCam_Control(VC_ColorCorrectImage, 0, 0, 0, 0);
			textBoxRedColorCorrection.Text = "0";
			textBoxBlueColorCorrection.Text = "0";
			VALCam_Control(VC_DisplayCapture, this.Handle.ToInt32(), OriginalSize.Width, 0, 0); 
		
		}

		/// <summary>
		/// Hides the picture and button and deletes the bitmap; the picture box keeps its own copy.
		/// It then restarts live video and restores the form size.
		/// </summary>
		private void btnClearDDB_Click(object sender, System.EventArgs e)
		{
			btnClearDDB.Visible = false;
			pictureBox1.Visible = false;
			DeleteObject(ImageHandle);
			ErrorLevel = VALCam_Control(VC_DisplayVideo, iHPos, iVPos, iHScale, iVScale);
			if ( ErrorLevel < 0)
				MessageBox.Show("Error in camera system, Reinitialize camera");
			DisplayVideoWindow.Show();
			this.Size = OriginalSize;
			btnCapture.Enabled = true;
		
		}

		/// <summary>
		/// For a mouse click WinForms sets Checked before raising Click, so this runs after the
		/// CheckedChanged handlers. It leaves the state matching Flash On whatever order those ran
		/// in.
		/// </summary>
		private void radioButtonFlashOn_Click(object sender, System.EventArgs e)
		{
			bFlashOn = true;
			lblRed.Text = "Flash Red";
			lblBlue.Text = "Flash Blue";
			IrisUp.Text = "Flash Iris Up";
			IrisDown.Text = "Flash Iris Down";
			btnCapture.Text = "Flash Capture";
			LivAdjustments.Text = "Flash Adjustments"; 
			RedUpDown.Value = iFlashRedGain;
			BlueUpDown.Value = iFlashBlueGain;
			btnPreviewDefaults.Text = "Flash Defaults";
			FlashIris_textbox.Text = Convert.ToString(FlashIrisLevel);
			SetFlashIrisString();
			btnPreviewDefaults.Text = "Flash Defaults";

		}

		/// <summary>
		/// The Flash Off counterpart; it also runs after the CheckedChanged handlers and leaves the
		/// live labels and gains in place.
		/// </summary>
		private void radioButtonFlashOff_Click(object sender, System.EventArgs e)
		{
			bFlashOn = false;
			lblRed.Text = "Live Red";
			lblBlue.Text = "Live Blue";
			IrisUp.Text = "Live Iris Up";
			IrisDown.Text = "Live Iris Down";
			btnCapture.Text = "Live Capture";
			RedUpDown.Value = iRedGain;
			BlueUpDown.Value = iBlueGain;
			LivAdjustments.Text = "Live Adjustments"; 
			btnPreviewDefaults.Text = "Live Defaults";
			FlashIris_textbox.Text = "NA";

		}

		/// <summary>
		/// The modal message box blocks until OK, which gives time to place the target before
		/// accurate white balance runs; a negative result is reported.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Place White/Gray obect in Camera View \n Adjust Zoom and Exposure\n Click OK");
             ErrorLevel = VALCam_Control(VC_AccurateAutoWhite, 0, 0, 0, 0);
			if (ErrorLevel < 0)
			{
				MessageBox.Show("Error White Balance, Reinitialize camera");
            }
		}

		/// <summary>
		/// One switch for the controls that need an open camera; the Init button is always set to
		/// the opposite state, so only one of init and use is possible.
		/// </summary>
		private void EnableControls(bool On)
		{
			if (On == true)
				btnInitSystem.Enabled = false;
			else
				btnInitSystem.Enabled = true;
			IrisDown.Enabled				= On;
			IrisUp.Enabled					= On;
			RedUpDown.Enabled               = On;
            BlueUpDown.Enabled              = On;
			btnAutoWhite.Enabled			= On;
			btnCapture.Enabled				= On;
			btnCloseCard.Enabled			= On;
			btnFreeze.Enabled				= On;
			btnPreviewDefaults.Enabled		= On;
			btnReadZoom.Enabled				= On;
			btnSetZoomPos.Enabled			= On;
			btnShowVideo.Enabled			= On;
			btnTurnOffVideo.Enabled			= On;
			btnZoomIn.Enabled				= On;
			btnZoomOut.Enabled				= On;
			numericUpDownLiveSharpness.Enabled		= On;
			groupBox3.Enabled				= On;
			groupBox6.Enabled				= On;
		}
	  


    }	
}
