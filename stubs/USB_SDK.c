/*
 * Stand-in for the USB zoom camera and its vendor DLL (USB_SDK.Dll), which Form1 drives through
 * VALCam_Control and VALCam_ReadReturnParameters. The camera is a device and is not rebuilt: this
 * library keeps the camera's state in memory and answers from it. It draws no video (no renderer),
 * so the video window stays blank. Captures are generated test patterns, delivered as Windows would
 * hand them on: a packed DIB, a GDI+ bitmap as the HBITMAP of Mono's libgdiplus, a BMP or JPG file,
 * or a PNG on the X clipboard through xclip. It also exports GlobalFree (kernel32) and DeleteObject
 * (Gdi32), which release the DIB and DDB handles it hands out.
 *
 * Build: gcc -shared -fPIC -o USB_SDK.Dll USB_SDK.c -lgdiplus
 */
#include <malloc.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <time.h>
#include <unistd.h>

/* Camera commands, named as Form1 names them */
#define VC_InitSystem				0
#define VC_DisplayVideo				1
#define VC_Freeze					2
#define VC_NoVideoDisplay			3
#define VC_LiveCapture				4
#define VC_SetFlashIrisLevel		5
#define VC_SendWindowHandle			6
#define VC_FlashCapture				7
#define VC_TiltUp					8
#define VC_PanTiltStop				12
#define VC_ZoomIn					13
#define VC_ZoomOut					14
#define VC_ZoomStop					15
#define VC_ScaleCapturedImage		18
#define VC_CloseCard				20
#define VC_DisplayCapture			22
#define VC_SaveCapturedImage		23
#define VC_ColorCorrectImage		24
#define VC_DiscardPreviewImage		25
#define VC_SetPreviewDefaults		27
#define VC_SetFlashDefaults			28
#define VC_LiveIrisUp				42
#define VC_LiveIrisDown				43
#define VC_SetRedLive				110
#define VC_SetBlueLive				111
#define VC_SetRedFlash				113
#define VC_SetBlueFlash				114
#define VC_AutoWhite				118
#define VC_SetFlashColorCorrectionType	119
#define VC_SetFrameGrabberSharpness	120
#define VC_AccurateAutoWhite		125
#define VC_SetLiveBrightness		132
#define VC_ReturnLiveBrightness		133
#define VC_SetCropParameters		156
#define VC_TiltUpSlow				218
#define VC_ZoomInSlow				222
#define VC_ZoomOutSlow				223
#define VC_TiltUpFast				224
#define VC_ZoomInFast				228
#define VC_ZoomOutFast				229
#define VC_RotateLiveDisplay		250
#define VC_ReadZoomPosition			300
#define VC_SetZoomPosition			303
#define VC_SetPanTiltCenter			305

/* Form1's eCaptureType */
enum { CAPTURE_DIB, CAPTURE_DDB, CAPTURE_CLIPBOARD, CAPTURE_BMP, CAPTURE_JPG };

#define ZOOM_MAX		16512
#define FORMAT_ARGB32	0x0026200A

/* Form1's structReturnValues, in its field order */
typedef struct {
	int LiveRed, LiveBlue, FlashRed, FlashBlue, FlashIris, ImageSharpness, CameraSharpness;
	int AutoWhite, RedPaint, BluePaint, CropStartX, CropStartY, CropHeight, CropWidth;
	int FlashCorrection, ZoomArray, LiveIrisLevel, ZoomSpeed, Reserved[6];
} ReturnValues;

/* libgdiplus, which ships no headers here */
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;
typedef struct { uint32_t GdiplusVersion; void *DebugEventCallback; int SuppressBackgroundThread, SuppressExternalCodecs; } GdiplusStartupInput;
extern int GdiplusStartup(uintptr_t *token, const GdiplusStartupInput *input, void *output);
extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, uint8_t *scan0, void **bitmap);
extern int GdipDisposeImage(void *image);
extern int GdipSaveImageToFile(void *image, const uint16_t *filename, const GUID *encoder, const void *params);

/* The camera's settings: they last across Close and Init, as a device's do */
static int live_red, live_blue, flash_red, flash_blue, flash_iris = 16, live_iris = 8;
static int image_sharpness = 600, camera_sharpness = 8, correction_type, red_paint, blue_paint;
static int crop_x = 9, crop_y = 2, crop_w = 476, crop_h = 635, scale_w, scale_h;
static int zoom = ZOOM_MAX / 2, zoom_speed = 1, zoom_direction;
static struct timespec zoom_started;
static int tilt_speed = -1, tilt_centred = 1;

/* The session's state */
static int camera_open, window_handle, rotation, video_on, frozen;
static int display_x, display_y, display_w, display_h;

/* Handles handed out: a packed DIB, or a DDB (a copy of a GDI+ bitmap's header) */
typedef struct {
	uint8_t *address;
	size_t length;
	void *bitmap;
	uint8_t *pixels;
} Handle;
static Handle handles[64];

/* The frame held for preview */
typedef struct {
	int width, height, type;
	uint8_t *argb;
	Handle *handle;
} Frame;
static Frame held;

static int clamp(int value, int low, int high)
{
	return value < low ? low : value > high ? high : value;
}

static double seconds_since(const struct timespec *start)
{
	struct timespec now;
	clock_gettime(CLOCK_MONOTONIC, &now);
	return (now.tv_sec - start->tv_sec) + (now.tv_nsec - start->tv_nsec) / 1e9;
}

/* The lens moves at 1000, 4000 or 12000 steps a second, slow, med or fast */
static int zoom_position(void)
{
	static const int rate[] = { 1000, 4000, 12000 };
	if (zoom_direction == 0)
		return zoom;
	return clamp(zoom + (int)(zoom_direction * rate[zoom_speed] * seconds_since(&zoom_started)), 0, ZOOM_MAX);
}

static int zoom_start(int direction, int speed)
{
	zoom = zoom_position();
	zoom_direction = direction;
	zoom_speed = speed;
	clock_gettime(CLOCK_MONOTONIC, &zoom_started);
	return 1;
}

static int zoom_stop(void)
{
	zoom = zoom_position();
	zoom_direction = 0;
	return 1;
}

static void gdiplus_start(void)
{
	static uintptr_t token;
	GdiplusStartupInput input = { 1, NULL, 0, 0 };
	if (token == 0)
		GdiplusStartup(&token, &input, NULL);
}

/* Memory below 2^31, since Form1 carries handles in an int */
static uint8_t *low_memory(size_t length)
{
	static uintptr_t hint = 0x10000000;
	uint8_t *address = mmap((void *)hint, length, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
	if (address == MAP_FAILED)
		return NULL;
	if ((uintptr_t)address + length > 0x80000000u) {
		munmap(address, length);
		return NULL;
	}
	hint = (uintptr_t)address + ((length + 0xFFFF) & ~(size_t)0xFFFF);
	return address;
}

static Handle *find_handle(int value)
{
	for (int i = 0; i < 64; i++)
		if (handles[i].address != NULL && (uintptr_t)handles[i].address == (uintptr_t)(unsigned)value)
			return &handles[i];
	return NULL;
}

static void release_handle(Handle *handle)
{
	if (handle->bitmap != NULL)
		GdipDisposeImage(handle->bitmap);
	free(handle->pixels);
	munmap(handle->address, handle->length);
	if (held.handle == handle)
		held.handle = NULL;
	memset(handle, 0, sizeof *handle);
}

/* A test pattern of squares, as bright as the mode's level, with that mode's gains */
static void make_frame(Frame *frame, int flash, int type)
{
	int brightness = flash ? 20 + flash_iris * 7 : 30 + live_iris * 14;
	int red = flash ? flash_red : live_red, blue = flash ? flash_blue : live_blue;
	frame->width = scale_w && scale_h ? scale_w : crop_w;
	frame->height = scale_w && scale_h ? scale_h : crop_h;
	frame->type = type;
	frame->handle = NULL;
	frame->argb = malloc((size_t)frame->width * frame->height * 4);
	for (int y = 0; y < frame->height; y++)
		for (int x = 0; x < frame->width; x++) {
			uint8_t *pixel = frame->argb + ((size_t)y * frame->width + x) * 4;
			int grey = brightness * (3 + ((x / 40 + y / 40) & 1)) / 4;
			pixel[0] = clamp(grey + blue * 3, 0, 255);
			pixel[1] = grey;
			pixel[2] = clamp(grey + red * 3, 0, 255);
			pixel[3] = 255;
		}
}

/* The frame with the colour correction added to its red and blue, as 32-bit ARGB rows */
static void render(const Frame *frame, uint8_t *out)
{
	size_t count = (size_t)frame->width * frame->height;
	for (size_t i = 0; i < count; i++) {
		out[i * 4] = clamp(frame->argb[i * 4] + blue_paint * 2, 0, 255);
		out[i * 4 + 1] = frame->argb[i * 4 + 1];
		out[i * 4 + 2] = clamp(frame->argb[i * 4 + 2] + red_paint * 2, 0, 255);
		out[i * 4 + 3] = 255;
	}
}

/* A packed DIB: BITMAPINFOHEADER, then 24-bit rows, bottom-up */
static void render_dib(const Frame *frame, Handle *handle)
{
	int stride = (frame->width * 3 + 3) & ~3;
	uint8_t *argb = malloc((size_t)frame->width * frame->height * 4);
	int32_t header[10] = { 40, frame->width, frame->height, 1 | 24 << 16, 0, stride * frame->height, 2835, 2835, 0, 0 };
	render(frame, argb);
	memcpy(handle->address, header, sizeof header);
	for (int y = 0; y < frame->height; y++)
		for (int x = 0; x < frame->width; x++)
			memcpy(handle->address + 40 + (size_t)(frame->height - 1 - y) * stride + x * 3, argb + ((size_t)y * frame->width + x) * 4, 3);
	free(argb);
}

static Handle *new_handle(const Frame *frame)
{
	Handle *handle = handles;
	while (handle->address != NULL)
		if (++handle == handles + 64)
			return NULL;
	if (frame->type == CAPTURE_DIB) {
		handle->length = 40 + (size_t)((frame->width * 3 + 3) & ~3) * frame->height;
		handle->address = low_memory(handle->length);
		return handle->address ? handle : NULL;
	}
	/* Under Mono an HBITMAP is a GpImage*: the handle is a copy of the bitmap's header, whose
	   pixels stay in a buffer of ours, so that a correction reaches the bitmap */
	gdiplus_start();
	handle->pixels = malloc((size_t)frame->width * frame->height * 4);
	GdipCreateBitmapFromScan0(frame->width, frame->height, frame->width * 4, FORMAT_ARGB32, handle->pixels, &handle->bitmap);
	handle->length = malloc_usable_size(handle->bitmap);
	handle->address = low_memory(handle->length);
	if (handle->address == NULL) {
		release_handle(handle);
		return NULL;
	}
	memcpy(handle->address, handle->bitmap, handle->length);
	return handle;
}

static void refresh_handle(const Frame *frame)
{
	if (frame->type == CAPTURE_DIB)
		render_dib(frame, frame->handle);
	else
		render(frame, frame->handle->pixels);
}

/* Writes the frame through libgdiplus's encoder: 0 BMP, 1 JPEG, 6 PNG */
static int save_file(const Frame *frame, const char *name, int encoder)
{
	GUID clsid = { 0x557CF400 + encoder, 0x1A04, 0x11D3, { 0x9A, 0x73, 0x00, 0x00, 0xF8, 0x1E, 0xF3, 0x2E } };
	uint16_t wide[256];
	void *bitmap = NULL;
	uint8_t *argb = malloc((size_t)frame->width * frame->height * 4);
	int i, status;
	for (i = 0; name[i] && i < 255; i++)
		wide[i] = (unsigned char)name[i];
	wide[i] = 0;
	render(frame, argb);
	gdiplus_start();
	status = GdipCreateBitmapFromScan0(frame->width, frame->height, frame->width * 4, FORMAT_ARGB32, argb, &bitmap);
	if (status == 0)
		status = GdipSaveImageToFile(bitmap, wide, &clsid, NULL);
	if (bitmap != NULL)
		GdipDisposeImage(bitmap);
	free(argb);
	return status == 0;
}

/* Hands the frame on in its type: the handle of a DIB or DDB, else 1 once the file or clipboard has it */
static int deliver(Frame *frame)
{
	static int number;
	char name[64], command[128];
	int result;
	if (frame->type == CAPTURE_DIB || frame->type == CAPTURE_DDB) {
		if (frame->handle == NULL && (frame->handle = new_handle(frame)) == NULL)
			return 0;
		refresh_handle(frame);
		return (int)(uintptr_t)frame->handle->address;
	}
	if (frame->type == CAPTURE_CLIPBOARD) {
		snprintf(name, sizeof name, "/tmp/usb_sdk_clipboard_%d.png", (int)getpid());
		result = save_file(frame, name, 6);
		snprintf(command, sizeof command, "xclip -selection clipboard -t image/png -i %s >/dev/null 2>&1", name);
		result = result && system(command) == 0;
		unlink(name);
		return result;
	}
	do
		snprintf(name, sizeof name, "capture%d.%s", ++number, frame->type == CAPTURE_BMP ? "bmp" : "jpg");
	while (access(name, F_OK) == 0);
	return save_file(frame, name, frame->type == CAPTURE_BMP ? 0 : 1);
}

static void let_go(void)
{
	free(held.argb);
	memset(&held, 0, sizeof held);
}

static int capture(int flash, int sharpness, int preview, int type)
{
	Frame frame;
	int result;
	if (type < CAPTURE_DIB || type > CAPTURE_JPG)
		return 0;
	image_sharpness = clamp(sharpness, 200, 999);
	let_go();
	make_frame(&frame, flash, type);
	if (preview) {
		held = frame;
		/* a DIB or DDB gets its handle at once */
		if (type == CAPTURE_DIB || type == CAPTURE_DDB)
			return deliver(&held);
		return 1;
	}
	result = deliver(&frame);
	free(frame.argb);
	return result;
}

int VALCam_Control(int Msg, int Param1, int Param2, int Param3, int Param4)
{
	int result;
	if (Msg == VC_InitSystem) {
		if (Param1 == 0)
			return 0;
		window_handle = Param1;
		camera_open = 1;
		return 1;
	}
	if (!camera_open)
		return Msg == VC_DisplayVideo ? -1 : 0;
	switch (Msg) {
	case VC_CloseCard:
		zoom_stop();
		let_go();
		camera_open = video_on = frozen = 0;
		return 1;
	case VC_SendWindowHandle:
		window_handle = Param1;
		return 1;
	case VC_RotateLiveDisplay:
		if (Param1 != 0 && Param1 != 90 && Param1 != 270)
			return 0;
		rotation = Param1;
		return 1;
	case VC_SetCropParameters:
		crop_x = Param1;
		crop_y = Param2;
		crop_w = Param3;
		crop_h = Param4;
		return 1;
	case VC_DisplayVideo:
		display_x = Param1;
		display_y = Param2;
		display_w = Param3;
		display_h = Param4;
		video_on = 1;
		frozen = 0;
		return 1;
	case VC_NoVideoDisplay:
		video_on = 0;
		return 1;
	case VC_Freeze:
		frozen = Param1 == 0;
		return 1;

	case VC_ZoomInSlow:		return zoom_start(1, 0);
	case VC_ZoomIn:			return zoom_start(1, 1);
	case VC_ZoomInFast:		return zoom_start(1, 2);
	case VC_ZoomOutSlow:	return zoom_start(-1, 0);
	case VC_ZoomOut:		return zoom_start(-1, 1);
	case VC_ZoomOutFast:	return zoom_start(-1, 2);
	case VC_ZoomStop:
		return zoom_stop();
	case VC_ReadZoomPosition:
		return zoom_position();
	case VC_SetZoomPosition:
		zoom = clamp(Param1, 0, ZOOM_MAX);
		zoom_direction = 0;
		return 1;

	case VC_TiltUpSlow:		tilt_speed = 0; tilt_centred = 0; return 1;
	case VC_TiltUp:			tilt_speed = 1; tilt_centred = 0; return 1;
	case VC_TiltUpFast:		tilt_speed = 2; tilt_centred = 0; return 1;
	case VC_PanTiltStop:
		tilt_speed = -1;
		return 1;
	case VC_SetPanTiltCenter:
		tilt_speed = -1;
		tilt_centred = 1;
		return 1;

	case VC_SetRedLive:		live_red = clamp(Param1, -25, 25); return 1;
	case VC_SetBlueLive:	live_blue = clamp(Param1, -25, 25); return 1;
	case VC_SetRedFlash:	flash_red = clamp(Param1, -25, 25); return 1;
	case VC_SetBlueFlash:	flash_blue = clamp(Param1, -25, 25); return 1;
	case VC_AutoWhite:
	case VC_AccurateAutoWhite:
		live_red = live_blue = 0;
		return 1;
	case VC_SetPreviewDefaults:
		live_red = live_blue = 0;
		live_iris = 8;
		camera_sharpness = 8;
		return 1;
	case VC_SetFlashDefaults:
		flash_red = flash_blue = 0;
		flash_iris = 16;
		correction_type = 0;
		return 1;
	case VC_LiveIrisUp:
		live_iris = clamp(live_iris + 1, 0, 15);
		return 1;
	case VC_LiveIrisDown:
		live_iris = clamp(live_iris - 1, 0, 15);
		return 1;
	case VC_SetLiveBrightness:
		live_iris = clamp(Param1, 0, 15);
		return 1;
	case VC_ReturnLiveBrightness:
		return live_iris;
	case VC_SetFlashIrisLevel:
		flash_iris = clamp(Param1, 1, 32);
		return 1;
	case VC_SetFrameGrabberSharpness:
		camera_sharpness = clamp(Param1, 1, 15);
		return 1;
	case VC_SetFlashColorCorrectionType:
		correction_type = Param1 != 0;
		return 1;

	case VC_ScaleCapturedImage:
		scale_w = Param1 > 0 ? Param1 : 0;
		scale_h = Param2 > 0 ? Param2 : 0;
		return 1;
	case VC_LiveCapture:
	case VC_FlashCapture:
		return capture(Msg == VC_FlashCapture, Param1, Param2, Param4);
	case VC_DisplayCapture:
		return held.argb != NULL;
	case VC_ColorCorrectImage:
		red_paint = clamp(Param1, -50, 50);
		blue_paint = clamp(Param2, -50, 50);
		if (held.handle != NULL)
			refresh_handle(&held);
		return 1;
	case VC_SaveCapturedImage:
		if (held.argb == NULL)
			return 0;
		result = deliver(&held);
		let_go();
		return result;
	case VC_DiscardPreviewImage:
		let_go();
		return 1;
	}
	return 0;
}

int VALCam_ReadReturnParameters(ReturnValues *values)
{
	memset(values, 0, sizeof *values);
	values->LiveRed = live_red;
	values->LiveBlue = live_blue;
	values->FlashRed = flash_red;
	values->FlashBlue = flash_blue;
	values->FlashIris = flash_iris;
	values->ImageSharpness = image_sharpness;
	values->CameraSharpness = camera_sharpness;
	values->RedPaint = red_paint;
	values->BluePaint = blue_paint;
	values->CropStartX = crop_x;
	values->CropStartY = crop_y;
	values->CropHeight = crop_h;
	values->CropWidth = crop_w;
	values->FlashCorrection = correction_type;
	values->ZoomArray = zoom_position();
	values->LiveIrisLevel = live_iris;
	values->ZoomSpeed = zoom_speed;
	return 1;
}

/* kernel32's GlobalFree: NULL once freed, the handle itself when it is not one of ours */
int GlobalFree(int hMem)
{
	Handle *handle = find_handle(hMem);
	if (handle == NULL || handle->bitmap != NULL)
		return hMem;
	release_handle(handle);
	return 0;
}

/* Gdi32's DeleteObject: TRUE once deleted */
int DeleteObject(int hBitmap)
{
	Handle *handle = find_handle(hBitmap);
	if (handle == NULL || handle->bitmap == NULL)
		return 0;
	release_handle(handle);
	return 1;
}
