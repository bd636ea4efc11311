/*
 * Tests the Android activity's QR scanning, photo taking and Back key through the callbacks on
 * GlobalData. For scanning and photos, 二维码图 writes a PNG to a temp file, the test points
 * PUNCH_QR_IMAGE or PUNCH_CAMERA_IMAGE at it, then calls g.takeqrcode or g.takephoto and checks
 * what its own callback received.
 */
using System.Runtime.InteropServices;
using Android.Views;
using punch.Client;
using punch.Data;
using punch.Launcher;
using SkiaSharp;
using Xunit;
using ZXing;

namespace Client.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, which matters here because they
    /// change process-wide environment variables and share MauiApplication.Current.
    /// </summary>
    [Collection("Android")]
    public class MainActivityTests
    {
        readonly GlobalData g;
        readonly myInfo me;

        /// <summary>
        /// xUnit builds a new instance for each test, so the program is started again before every
        /// test and the services come from that start.
        /// </summary>
        public MainActivityTests()
        {
            Program.启动(false);
            g = MauiApplication.Current.Services.GetRequiredService<GlobalData>();
            me = MauiApplication.Current.Services.GetRequiredService<myInfo>();
        }

        [Fact]
        public void A_scanned_QR_image_gives_its_text_to_qrcode()
        {
            // The QR holds a JSON text; the callback must receive exactly that text.
            Environment.SetEnvironmentVariable("PUNCH_QR_IMAGE", 二维码图("{\"BoxId\":\"B0001\"}"));
            string code = null;
            g.qrcode = d => code = d;
            g.takeqrcode();
            Assert.Equal("{\"BoxId\":\"B0001\"}", code);
        }

        [Fact]
        public void A_blank_code_or_an_unreadable_image_gives_no_qrcode()
        {
            var codes = new List<string>();
            g.qrcode = codes.Add;
            // GetTempFileName creates an empty file, so this path is not a readable image.
            var unreadable = Path.GetTempFileName();
            // Both a QR of a single space and the empty file must leave the callback uncalled.
            foreach (var image in new[] { 二维码图(" "), unreadable })
            {
                Environment.SetEnvironmentVariable("PUNCH_QR_IMAGE", image);
                g.takeqrcode();
            }
            Assert.Empty(codes);
        }

        [Fact]
        public void A_photo_is_cropped_and_given_as_a_data_URL()
        {
            // The QR picture here is just a PNG to serve as the photo.
            Environment.SetEnvironmentVariable("PUNCH_CAMERA_IMAGE", 二维码图("photo"));
            string photo = null;
            g.cropedphoto = p => photo = p;
            g.takephoto();
            Assert.StartsWith("data:image/png;base64, ", photo);
        }

        [Fact]
        public void Back_asks_before_exiting_on_home_and_goes_back_elsewhere()
        {
            var keys = new List<string>();
            g.keydown = keys.Add;
            // On the home screen, Back must show the exit dialog with its two buttons and must not
            // reach keydown.
            me.IsHome = true;
            Phone.Activity.OnKeyDown(Keycode.Back, new KeyEvent());
            Assert.Equal(("退出程序", "取消 确认退出"), (Phone.Dialog.Title, string.Join(" ", Phone.Dialog.Buttons.Select(b => b.Text))));
            Assert.Empty(keys);

            // Choosing 取消 closes the dialog, so the second Back press starts with no dialog open.
            Phone.Input("取消");
            me.IsHome = false;
            // Off the home screen, Back goes to keydown as "Back" and no dialog appears.
            Phone.Activity.OnKeyDown(Keycode.Back, new KeyEvent());
            Assert.Equal(["Back"], keys);
            Assert.Null(Phone.Dialog);
        }

        /// <summary>A PNG file of a QR code of the text.</summary>
        static string 二维码图(string text)
        {
            // ZXing returns 120×120 pixels at four bytes each; Bgra8888 gives the bitmap the same
            // layout so the bytes can be copied as they are.
            var pixels = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = { Width = 120, Height = 120 } }.Write(text);
            using var image = new SKBitmap(pixels.Width, pixels.Height, SKColorType.Bgra8888, SKAlphaType.Premul);
            // Copies the raw pixel bytes straight into the bitmap's memory; the length is Width ×
            // Height × 4.
            Marshal.Copy(pixels.Pixels, 0, image.GetPixels(), pixels.Pixels.Length);
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, image.Encode(SKEncodedImageFormat.Png, 100).ToArray());
            return path;
        }
    }
}
