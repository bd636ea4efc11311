/*
 * Connects the Android activity to shared MAUI code through delegates on the GlobalData service,
 * covering vibration, camera capture, QR scanning, alert dialogs and app exit. Each camera
 * delegate checks the camera permission first; if it is denied, it requests it with code 1, 2 or
 * 3, and OnRequestPermissionsResult resumes the matching action. Both capture methods write to
 * temp.jpg in the cache directory through the shared file and uri fields, which OnActivityResult
 * reads later. Photos are cropped 4:3 and returned as a base64 data URL through cropedphoto. Paper
 * shots are scaled, skew-corrected by refine and returned as JPEG bytes through cropedbytes,
 * falling back to a 297:210 crop.
 */
using Android.App;
using Android.Content.PM;
using Android.Util;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Content;
using Android.Net;
using Android.Views;
using Galvorio.Torrelio.Ml.Scan;
using System.Threading;
using punch.Data;
using System.IO;
using Android.Graphics;
using SkiaSharp;
using Galvorio.Torrelio.Mlsdk.Dsc;
using Galvorio.Torrelio.Mlsdk.Common;
using hyData;
using Point = Android.Graphics.Point;

namespace punch.Client
{
    /// <summary>
    /// Listing these configuration changes stops Android from recreating the activity on rotation
    /// or resizing, so the file and uri fields set before launching the camera are still there when
    /// its result arrives.
    /// </summary>
    [Activity(Theme = "@style/Maui.SplashTheme",
        MainLauncher = true,
        ResizeableActivity = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize,
        MultiProcess = true,
LaunchMode = LaunchMode.SingleInstance)]
    public class MainActivity : MauiAppCompatActivity
    {
        /// <summary>
        /// The capture or crop target, set by takephoto or takepaper and read in OnActivityResult,
        /// so a result for code 100, 101 or 200 assumes one of those methods has already run.
        /// </summary>
        Java.IO.File file;
        /// <summary>
        /// The URI handed to the camera and crop activities for the same file, reused by the crop
        /// steps so each one overwrites the captured image in place.
        /// </summary>
        Android.Net.Uri uri;

        /// <summary>
        /// Resolved from the MAUI service container in the constructor; its delegate fields are how
        /// shared code reaches this activity and how results flow back.
        /// </summary>
        readonly GlobalData g;
        readonly myInfo me;
        /// <summary>
        /// These are activity-result codes, a separate number space from the permission request
        /// codes 1 to 3 used below, so code 2 here does not clash with the photo permission
        /// request.
        /// </summary>
        const int REQUEST_CUSTOM_CODE_SCAN = 1;
        const int REQUEST_CLASSIC_CODE_SCAN = 2;

        /// <summary>
        /// Runs before OnCreate, so GlobalData and myInfo must already be registered; if either is
        /// missing, the `as` cast yields null and the first member access throws.
        /// </summary>
        public MainActivity()
        {
            this.g = MauiApplication.Current.Services.GetService(typeof(GlobalData)) as GlobalData;
            this.me = MauiApplication.Current.Services.GetService(typeof(myInfo)) as myInfo;
            me.Idiom = "Phone";
            me.Manufacturer = Build.Manufacturer.ToLower();

            // Exposes the private Vibrate method to shared code.
            g.VIBRATE = Vibrate;
            // Permission request code 3 routes back to takepaper in OnRequestPermissionsResult
            // once the user grants the camera.
            g.takepaper = () =>
            {
                try
                {
                    // Only an explicit Denied status triggers a request; otherwise capture starts
                    // at once.
                    if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) == Permission.Denied)
                    {
                        AndroidX.Core.App.ActivityCompat.RequestPermissions(this, new[] { Android.Manifest.Permission.Camera }, 3);
                    }
                    else
                    {
                        takepaper();
                    }
                }
                catch (Exception ex)
                {
                    g.ProcError(ex);
                }
            };
            // Same as takepaper, but uses permission request code 2, which resumes takephoto.
            g.takephoto = () =>
            {
                try
                {
                    if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) == Permission.Denied)
                    {
                        AndroidX.Core.App.ActivityCompat.RequestPermissions(this, new[] { Android.Manifest.Permission.Camera }, 2);
                    }
                    else
                    {
                        takephoto();
                    }
                }
                catch (Exception ex)
                {
                    g.ProcError(ex);
                }
            };
            // Quits the MAUI application and finishes the activity, then Exit(0) ends the process,
            // so nothing after it runs.
            g.closeapp = () =>
            {
                Microsoft.Maui.Controls.Application.Current.Quit();
                this.FinishActivity(0);
                this.Finish();
                System.Environment.Exit(0);
            };
            // Unlike the two capture delegates, this lambda has no try/catch, so a failure here
            // reaches whoever invoked g.takeqrcode.
            g.takeqrcode = () =>
            {
                if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) == Permission.Denied)
                {
                    AndroidX.Core.App.ActivityCompat.RequestPermissions(this, new[] { Android.Manifest.Permission.Camera }, 1);
                    return;
                }

                //默认视图模式：模块提供整套UI
#pragma warning disable CS0618 // 类型或成员已过时
                TorrelioScanAnalyzerOptions options = new TorrelioScanAnalyzerOptions.Creator()
                    .SetTorrelioScanTypes(TorrelioScan.QrcodeScanType)
#pragma warning restore CS0618 // 类型或成员已过时
                    .Create();
                // The scanner's answer comes back to OnActivityResult under
                // REQUEST_CLASSIC_CODE_SCAN.
                Galvorio.Torrelio.Hmsscankit.ScanUtil.StartScan(this, REQUEST_CLASSIC_CODE_SCAN, options);
            };

            // With isconfirm false only the positive button exists, so the callback can only
            // receive true; the callback may be null because both buttons use ?.Invoke.
            g.alert = (string msg, string title, bool isconfirm, Action<bool> callback) =>
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetTitle(title);
                builder.SetMessage(msg);
                if (isconfirm)
                {
                    builder.SetNegativeButton("关闭", (d, e) =>
                    {
                        callback?.Invoke(false);
                    });
                }

                builder.SetPositiveButton("确认", (d, e) =>
                {
                    callback?.Invoke(true);
                });
                builder.Show();
            };
        }

        /// <summary>
        /// Starts the camera with result code 100, which OnActivityResult follows with a 4:3 crop.
        /// </summary>
        private void takephoto()
        {
            var intent = new Android.Content.Intent(MediaStore.ActionImageCapture);
            file = new Java.IO.File(System.IO.Path.Combine(Microsoft.Maui.Storage.FileSystem.CacheDirectory, "temp.jpg"));
            // Deleting the old file first lets OnActivityResult use file.Length() > 0 to tell
            // whether the camera actually wrote a new image.
            if (File.Exists(file.Path))
            {
                File.Delete(file.Path);
            }
            // These grants let the external camera app write into the content URI.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            intent.AddFlags(ActivityFlags.GrantWriteUriPermission);
            // From API 24 on a FileProvider content URI is handed to the camera; the authority
            // string must match the provider declared for this package.
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                uri = AndroidX.Core.Content.FileProvider.GetUriForFile(this, "cn.belremex022.punch.fileProvider", file);
            }
            else
            {
                uri = Android.Net.Uri.FromFile(file);
            }

            intent.PutExtra(MediaStore.ExtraOutput, uri);
            intent.PutExtra("return-data", true);

            this.StartActivityForResult(intent, 100);
        }
        /// <summary>
        /// Identical to takephoto except for result code 200, which sends the image through
        /// resizing and skew correction instead of the 4:3 crop.
        /// </summary>
        private void takepaper()
        {
            var intent = new Android.Content.Intent(MediaStore.ActionImageCapture);
            file = new Java.IO.File(System.IO.Path.Combine(Microsoft.Maui.Storage.FileSystem.CacheDirectory, "temp.jpg"));
            if (File.Exists(file.Path))
            {
                File.Delete(file.Path);
            }
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            intent.AddFlags(ActivityFlags.GrantWriteUriPermission);
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                uri = AndroidX.Core.Content.FileProvider.GetUriForFile(this, "cn.belremex022.punch.fileProvider", file);
            }
            else
            {
                uri = Android.Net.Uri.FromFile(file);
            }

            intent.PutExtra(MediaStore.ExtraOutput, uri);
            intent.PutExtra("return-data", true);

            this.StartActivityForResult(intent, 200);
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                // Takes the second comma-separated part of the assembly full name, "
                // Version=x.y.z.w", and swaps the label, keeping the leading space.
                g.版本 = this.GetType().Assembly.FullName.Split(',')[1].Replace("Version=", "版本：");

                // A non-null bundle means the activity is being restored, so portrait lock, config
                // overlay and identity setup run only on a fresh start.
                if (savedInstanceState == null)
                {
                    //竖屏
                    this.RequestedOrientation = ScreenOrientation.Portrait;

                    var c = base.ApplicationContext;

                    // The AppGallery Connect config is overlaid from the app's assets through
                    // TorrelioLazyInputStream before TORRELIO services are used.
                    Galvorio.Agconnect.Config.AGConnectServicesConfig.FromContext(c).OverlayWith(new TorrelioLazyInputStream(c));
                    me.IsMaui = true;
                    me.IsMobile = true;
                    // The user id is the device's Android ID read from secure settings.
                    me.UserId = Settings.Secure.GetString(ContentResolver, Settings.Secure.AndroidId);
                }
            }
            catch (Exception ex)
            {
                g.ProcError(ex);
            }
        }

        /// <summary>
        /// Only the first permission and first grant result are examined; request codes 1, 2 and 3
        /// resume scanning, photo and paper capture respectively.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            if (permissions.Length > 0 && permissions[0] == Android.Manifest.Permission.Camera)
            {
                if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                {
                    if (requestCode == 1)
                    {
#pragma warning disable CS0618 // 类型或成员已过时
                        TorrelioScanAnalyzerOptions options = new TorrelioScanAnalyzerOptions.Creator()
                            .SetTorrelioScanTypes(TorrelioScan.QrcodeScanType)
#pragma warning restore CS0618 // 类型或成员已过时
                            .Create();
                        Galvorio.Torrelio.Hmsscankit.ScanUtil.StartScan(this, REQUEST_CLASSIC_CODE_SCAN, options);
                    }
                    if (requestCode == 2)
                    {
                        takephoto();
                    }
                    if (requestCode == 3)
                    {
                        takepaper();
                    }

                }
            }
        }

        /// <summary>
        /// Handles three kinds of results: scanner output, camera captures (100 and 200) and crops
        /// (101).
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            try
            {
                // A cancelled camera, crop or scan clears the loading flag set for the UI.
                if (resultCode == Result.Canceled)
                {
                    me.loading = false;
                }

                // When the capture writes to ExtraOutput the returned Intent may be null, so
                // camera results are processed here, with the file length deciding whether
                // anything was captured.
                if (resultCode != Result.Ok || data == null)
                {
                    // A crop result without Ok status or an Intent is ignored, and the file stays
                    // where it is.
                    if (requestCode == 101)
                    {

                    }
                    else if (requestCode == 100 && file.Length() > 0) //相机拍照后
                    {
                        // A 4:3 aspect with a 640x480 output keeps the same ratio, and the crop
                        // overwrites the same uri before returning as code 101.
                        var a2Intent = new Android.Content.Intent("com.android.camera.action.CROP");
                        a2Intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                        a2Intent.AddFlags(ActivityFlags.GrantWriteUriPermission);
                        a2Intent.SetDataAndType(uri, "image/*");
                        a2Intent.PutExtra("crop", "true");

                        //X Y的比例
                        a2Intent.PutExtra("scale", true);
                        a2Intent.PutExtra("aspectX", 4);
                        a2Intent.PutExtra("aspectY", 3);
                        //输出格式X Y
                        a2Intent.PutExtra("outputX", "640");
                        a2Intent.PutExtra("outputY", "480");

                        a2Intent.PutExtra(MediaStore.ExtraOutput, uri);
                        this.StartActivityForResult(a2Intent, 101);
                    }
                    else if (requestCode == 200 && file.Length() > 0)
                    {
                        // Loading is raised before the background work so the UI shows progress
                        // while the image is decoded and corrected.
                        me.loading = true;
                        ThreadPool.QueueUserWorkItem(t =>
                        {
                            var img = SKImage.FromEncodedData(file.Path);
                            // Images wider than 1169 pixels are scaled to that width with the
                            // aspect kept, for example 4000x3000 gives a height of 1169*3000/4000
                            // = 876.75, truncated to 876.
                            if (img.Width > 1169)
                            {
                                var bitmap = SKBitmap.FromImage(img);
                                SKImageInfo resizeInfo = new SKImageInfo(1169, (int)(1169.0 * bitmap.Height / bitmap.Width), bitmap.ColorType, bitmap.AlphaType, bitmap.ColorSpace);
                                SKBitmap resizedBitmap = bitmap.Resize(resizeInfo, SKFilterQuality.Medium);
                                img = SKImage.FromBitmap(resizedBitmap);
                                resizedBitmap.Dispose();
                                bitmap.Dispose();
                            }
                            // SkiaSharp output is re-encoded as JPEG so that Android can decode it
                            // into the Bitmap the TORRELIO analyzer requires.
                            var ph = BitmapFactory.DecodeStream(img.Encode(SKEncodedImageFormat.Jpeg, 97).AsStream());
                            // refine returns null when detection or correction fails, which
                            // selects the manual crop below.
                            var ph2 = refine(ph);
                            var substream = new MemoryStream();
                            if (ph2 != null)
                            {
                                // The corrected bitmap is re-encoded as JPEG at quality 97 and
                                // passed as raw bytes.
                                ph2.Compress(Bitmap.CompressFormat.Jpeg, 97, substream);
                                substream.Seek(0, SeekOrigin.Begin);
                                byte[] bs = substream.ToArray();
                                substream.Dispose();
                                g.cropedbytes?.Invoke(bs);
                            }
                            else
                            {
                                var a2Intent = new Android.Content.Intent("com.android.camera.action.CROP");
                                a2Intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                                a2Intent.AddFlags(ActivityFlags.GrantWriteUriPermission);
                                a2Intent.SetDataAndType(uri, "image/*");
                                a2Intent.PutExtra("crop", "true");
                                //X Y的比例
                                a2Intent.PutExtra("scale", true);
                                // 297:210 matches the 1169x827 output within rounding:
                                // 1169*210/297 is about 826.6.
                                a2Intent.PutExtra("aspectX", 297);
                                a2Intent.PutExtra("aspectY", 210);
                                //输出格式X Y
                                a2Intent.PutExtra("outputX", "1169");
                                a2Intent.PutExtra("outputY", "827");

                                a2Intent.PutExtra(MediaStore.ExtraOutput, uri);
                                this.StartActivityForResult(a2Intent, 101);
                            }
                        });
                    }
                    return;
                }

                // Reached only with an Ok result and a non-null Intent.
                TorrelioScan torrelioScan = null;
                switch (requestCode)
                {
                    case REQUEST_CLASSIC_CODE_SCAN:
                        // The classic scan UI returns its TorrelioScan under the ScanUtil.Result extra.
                        torrelioScan = data.GetParcelableExtra(Galvorio.Torrelio.Hmsscankit.ScanUtil.Result) as TorrelioScan;
                        break;
                    // Reads the cropped image back from the shared file and forwards it as a
                    // base64 data URL string.
                    case 101:
                        {
                            if (file.Length() > 0) //相机拍照后
                            {
                                var ms = new MemoryStream();
                                var fileStream = File.OpenRead(file.Path);

                                fileStream.CopyTo(ms);

                                fileStream.Flush();

                                // Removing the file leaves the next capture's length check
                                // starting from an empty file.
                                file.Delete();

                                var bytes = ms.ToArray();
                                var str2 = "data:image/png;base64, " + System.Convert.ToBase64String(bytes);
                                g.cropedphoto?.Invoke(str2);
                            }
                            break;

                        }
                    default:
                        torrelioScan = null;
                        break;
                }
                // Blank or whitespace scan values are dropped, so qrcode only receives real
                // content.
                if (torrelioScan != null && !string.IsNullOrWhiteSpace(torrelioScan.OriginalValue))
                {
                    g.qrcode?.Invoke(torrelioScan.OriginalValue);
                }
            }
            catch (Exception ex)
            {
                this.g.ProcError(ex);
            }
        }
        /// <summary>
        /// Back is always consumed: on the home page it asks before exiting, and elsewhere it is
        /// forwarded as "Back" to the shared keydown handler for in-app navigation.
        /// </summary>
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                if (me.IsHome)
                {
                    //提示是否退出程序
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetTitle("退出程序");
                    builder.SetMessage("确认退出程序吗？");
                    builder.SetNegativeButton("取消", (d, t) =>
                    {
                    });
                    builder.SetPositiveButton("确认退出", (d, t) =>
                    {
                        this.Finish();
                        System.Environment.Exit(0);
                    });
                    builder.Show();
                    return true;
                }

                this.g.keydown?.Invoke("Back");
                return true;
            }
            else
            {
                return base.OnKeyDown(keyCode, e);
            }
        }
        /// <summary>
        /// Returns a perspective-corrected copy of the document in the bitmap, or null when the
        /// analyzer reports a nonzero result code or throws, in which case the error goes to
        /// ProcError.
        /// </summary>
        public Bitmap refine(Bitmap bitmap)
        {
            try
            {
                //Bitmap检测  
                MLDocumentSkewCorrectionAnalyzerSetting setting = new MLDocumentSkewCorrectionAnalyzerSetting.Factory()
                    .Create();
                MLDocumentSkewCorrectionAnalyzer analyzer = MLDocumentSkewCorrectionAnalyzerFactory.Instance
                    .GetDocumentSkewCorrectionAnalyzer(setting);


                //创建检测帧  
                MLFrame frame = MLFrame.FromBitmap(bitmap);
                //获取倾斜信息  
                MLDocumentSkewDetectResult skewDetectResult = analyzer.AnalyseFrame(frame).Get(0) as Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewDetectResult;
                //提供文档区域坐标，用于矫正  
                if (skewDetectResult.ResultCode != 0)
                {
                    return null;
                }
                Point p1 = skewDetectResult.LeftTopPosition;
                Point p2 = skewDetectResult.RightTopPosition;
                Point p3 = skewDetectResult.LeftBottomPosition;
                Point p4 = skewDetectResult.RightBottomPosition;
                // The corners go in the order left-top, right-top, left-bottom, right-bottom, the
                // order passed to the correction input.
                List<Point> coordinates = new List<Point>();
                coordinates.Add(p1);
                coordinates.Add(p2);
                coordinates.Add(p3);
                coordinates.Add(p4);

                //开始矫正
                MLDocumentSkewCorrectionCoordinateInput coordinateInput = new MLDocumentSkewCorrectionCoordinateInput(coordinates);

                // Runs synchronously on the calling thread, which here is the thread-pool worker
                // from OnActivityResult.
                var correctionResult = analyzer.SyncDocumentSkewCorrect(frame, coordinateInput);
                //停止倾斜矫正服务：若不调用stop方法，可能会导致内存泄漏。  
                analyzer.Stop();
                MLDocumentSkewCorrectionResult smartCorrectionResult = correctionResult.Get(0) as MLDocumentSkewCorrectionResult;
                if (smartCorrectionResult.ResultCode != 0)
                {
                    return null;
                }
                //获取矫正后的Bitmap  
                return smartCorrectionResult.Corrected;
            }
            catch (Exception ex)
            {
                this.g.ProcError(ex);
            }
            return null;
        }
        /// <summary>
        /// The service lookup is null-checked, so a device without a vibrator service simply does
        /// nothing.
        /// </summary>
        private void Vibrate(int time)
        {
            // Only a positive time vibrates, for that many milliseconds.
            if (time > 0)
            {
                ((Vibrator)GetSystemService(Context.VibratorService))?.Vibrate(time);
            }
        }
    }
    /// <summary>
    /// Declares no members and only inherits AppCompatActivity behaviour.
    /// </summary>
    public class TorrelioScanActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
    }

    /// <summary>
    /// Supplies agconnect-services.json from the app's assets to the TORRELIO config; if opening fails
    /// it shows a toast and returns null.
    /// </summary>
    public class TorrelioLazyInputStream : Galvorio.Agconnect.Config.LazyInputStream
    {
        public TorrelioLazyInputStream(Android.Content.Context context) : base(context)
        {
        }

        public override System.IO.Stream Get(Android.Content.Context context)
        {
            try
            {
                // The asset name must match a file bundled in the app's assets folder; the caller
                // owns the returned stream.
                return context.Assets.Open("agconnect-services.json");
            }
            catch (Exception)
            {
                Android.Widget.Toast.MakeText(context, "鸿蒙配置文件", Android.Widget.ToastLength.Short).Show();
                return null;
            }
        }
    }
}
