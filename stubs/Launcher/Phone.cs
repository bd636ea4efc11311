// Stands in for the phone under MainActivity (none is here): its camera app, crop app, screen (dialogs),
// vibrator and Back key, and the Java side of the vendor kits the app calls (scan kit, document-skew
// analyzer). They answer on the Android runtime stand-in's Java side (JavaSide.Members, see
// stubs/Mono.Android/Java.Interop.cs) and as the activity started for a result (Activity.ResultHandler).
// - The scan kit's camera sees the QR image file PUNCH_QR_IMAGE and reads it with ZXing.Net: Ok with a
//   TorrelioScan of the text under SCAN_RESULT; no file or no code in it is a scan the user gives up (Canceled).
// - The camera app's photo is the image file PUNCH_CAMERA_IMAGE (none: Canceled); the crop app cuts the
//   middle of the photo at the asked aspect to the asked size; the skew analyzer finds no document.
// - Dialogs, the vibrator and finishing print a "device:" line; the console is the touch screen and keys:
//   a line "back" presses Back, a line naming a button of the open dialog taps it.
// The device answers at once, on the thread that asked.
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Util;
using Android.Views;
using Galvorio.Torrelio.Hmsscankit;
using Galvorio.Torrelio.Ml.Scan;
using Galvorio.Torrelio.Mlsdk.Common;
using Galvorio.Torrelio.Mlsdk.Dsc;
using Java.Interop;
using SkiaSharp;
using ZXing;
using Result = Android.App.Result;

namespace punch.Launcher
{
	public static class Phone
	{
		const string 扫码 = "com/galvorio/torrelio/ml/scan/";
		const string 倾斜 = "com/galvorio/torrelio/mlsdk/dsc/";
		const int 二维码 = 1;

		/// <summary>The activity on the screen, which gets the keys.</summary>
		public static Activity Activity { get; set; }

		/// <summary>The dialog on the screen (null when none is open).</summary>
		public static AlertDialog.Builder Dialog { get; private set; }

		public static void Start()
		{
			Java(扫码 + "TorrelioScanBase.QRCODE_SCAN_TYPE.I", (s, a) => 二维码);
			Java(扫码 + "TorrelioScanAnalyzerOptions$Creator.setTorrelioScanTypes.(I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;", (s, a) =>
			{
				JavaSide.Fields(s)["scanTypes"] = a[0];
				return s;
			});
			Java(扫码 + "TorrelioScanAnalyzerOptions$Creator.create.()Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;", (s, a) =>
			{
				var options = JavaSide.New<TorrelioScanAnalyzerOptions>();
				JavaSide.Fields(options)["scanTypes"] = JavaSide.Fields(s).GetValueOrDefault("scanTypes");
				return options;
			});
			Java("com/galvorio/torrelio/hmsscankit/ScanUtil.startScan.(Landroid/app/Activity;ILcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)I", (s, a) =>
			{
				var text = 读码(Environment.GetEnvironmentVariable("PUNCH_QR_IMAGE"), a[2] == null ? null : JavaSide.Fields(a[2]).GetValueOrDefault("scanTypes"));
				Intent data = null;
				if (text != null)
				{
					var scan = new TorrelioScan();
					JavaSide.Fields(scan)["originalValue.Ljava/lang/String;"] = text;
					data = new Intent(null);
					data.Extras[ScanUtil.Result] = scan;
				}
				((Activity)a[0]).DispatchActivityResult((int)a[1], data == null ? Result.Canceled : Result.Ok, data);
				return ScanUtil.Success;
			});

			Java(倾斜 + "MLDocumentSkewCorrectionAnalyzerSetting$Factory.create.()Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting;", (s, a) => JavaSide.New<MLDocumentSkewCorrectionAnalyzerSetting>());
			Java(倾斜 + "MLDocumentSkewCorrectionAnalyzerFactory.getInstance.()Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerFactory;", (s, a) => JavaSide.New<MLDocumentSkewCorrectionAnalyzerFactory>());
			Java(倾斜 + "MLDocumentSkewCorrectionAnalyzerFactory.getDocumentSkewCorrectionAnalyzer.(Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzer;", (s, a) => JavaSide.New<MLDocumentSkewCorrectionAnalyzer>());
			Java("com/galvorio/torrelio/mlsdk/common/MLFrame.fromBitmap.(Landroid/graphics/Bitmap;)Lcom/galvorio/torrelio/mlsdk/common/MLFrame;", (s, a) => JavaSide.New<MLFrame>());
			// This analyzer finds no document in any frame.
			Java(倾斜 + "MLDocumentSkewCorrectionAnalyzer.analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", (s, a) =>
			{
				var results = new SparseArray();
				results.Put(0, JavaSide.New<MLDocumentSkewDetectResult>());
				return results;
			});
			Java(倾斜 + "MLDocumentSkewDetectResult.getResultCode.()I", (s, a) => 1);

			Java("android/app/AlertDialog$Builder.show.()Landroid/app/AlertDialog;", (s, a) =>
			{
				Dialog = (AlertDialog.Builder)s;
				Console.WriteLine($"device: dialog {Dialog.Title}: {Dialog.Message} [{string.Join("] [", Dialog.Buttons.Select(b => b.Text))}]");
				return new AlertDialog();
			});
			Java("android/content/Context.getSystemService.(Ljava/lang/String;)Ljava/lang/Object;", (s, a) => (string)a[0] == Context.VibratorService ? new 振动器() : null);
			Java("android/app/Activity.finish.()V", (s, a) => 记录($"{s.GetType().Name} finishes"));
			Java("android/app/Activity.finishActivity.(I)V", (s, a) => 记录($"{s.GetType().Name} finishes the activity it started with request {a[0]}"));

			Activity.ResultHandler = (activity, intent, code) =>
			{
				if (intent.Action == MediaStore.ActionImageCapture)
				{
					var photo = Environment.GetEnvironmentVariable("PUNCH_CAMERA_IMAGE");
					var taken = File.Exists(photo);
					if (taken)
					{
						File.Copy(photo, ((Android.Net.Uri)intent.Extras[MediaStore.ExtraOutput]).Path, true);
					}
					activity.DispatchActivityResult(code, taken ? Result.Ok : Result.Canceled, null);
				}
				else if (intent.Action == "com.android.camera.action.CROP")
				{
					var output = (Android.Net.Uri)intent.Extras[MediaStore.ExtraOutput];
					var cropped = 裁剪(intent.Data.Path, (int)intent.Extras["aspectX"], (int)intent.Extras["aspectY"], int.Parse((string)intent.Extras["outputX"]), int.Parse((string)intent.Extras["outputY"]));
					if (cropped != null)
					{
						File.WriteAllBytes(output.Path, cropped);
					}
					activity.DispatchActivityResult(code, cropped == null ? Result.Canceled : Result.Ok, cropped == null ? null : new Intent(null).SetDataAndType(output, "image/jpeg"));
				}
			};
		}

		/// <summary>A line of the console: "back" presses Back, a button's text taps it on the open dialog.</summary>
		public static void Input(string line)
		{
			if (line == "back")
			{
				Activity.OnKeyDown(Keycode.Back, new KeyEvent());
				return;
			}
			var dialog = Dialog;
			var button = dialog?.Buttons.FirstOrDefault(b => b.Text == line) ?? default;
			if (button.Text != null)
			{
				Dialog = null;
				button.Click?.Invoke(dialog, new DialogClickEventArgs());
			}
		}

		static void Java(string member, Func<object, object[], object> code) => JavaSide.Members[member] = code;

		static object 记录(string what)
		{
			Console.WriteLine("device: " + what);
			return null;
		}

		static string 读码(string path, object scanTypes)
		{
			using var decoded = File.Exists(path) ? SKBitmap.Decode(path) : null;
			using var image = decoded?.Copy(SKColorType.Bgra8888);
			if (image == null)
			{
				return null;
			}
			var reader = new BarcodeReaderGeneric();
			if (scanTypes is 二维码)
			{
				reader.Options.PossibleFormats = new[] { BarcodeFormat.QR_CODE };
			}
			return reader.Decode(new RGBLuminanceSource(image.Bytes, image.Width, image.Height, RGBLuminanceSource.BitmapFormat.BGRA32))?.Text;
		}

		/// <summary>The middle of the image at the aspect x:y, scaled to width × height, as JPEG; null for no image.</summary>
		static byte[] 裁剪(string path, int x, int y, int width, int height)
		{
			using var image = SKBitmap.Decode(path);
			if (image == null)
			{
				return null;
			}
			var w = Math.Min(image.Width, image.Height * x / y);
			var h = w * y / x;
			using var cropped = new SKBitmap(width, height);
			using (var canvas = new SKCanvas(cropped))
			{
				canvas.DrawBitmap(image, SKRect.Create((image.Width - w) / 2, (image.Height - h) / 2, w, h), SKRect.Create(width, height));
			}
			return cropped.Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
		}

		class 振动器 : Vibrator
		{
			public override void Vibrate(long milliseconds) => 记录($"vibrate {milliseconds} ms");
		}
	}
}
