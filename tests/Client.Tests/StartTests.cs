/*
 * Checks start-up: every service the screens inject resolves from the container MauiProgram
 * builds, and starting on Android makes the user a phone whose id is the one in PUNCH_ANDROID_ID.
 */
using BootstrapBlazor.Components;
using hyData;
using Microsoft.JSInterop;
using punch.Client;
using punch.Data;
using Xunit;

namespace Client.Tests
{
    [Collection("Android")]
    public class StartTests
    {
        [Fact]
        public async Task MauiProgram_gives_every_service_the_screens_inject()
        {
            // Scoped services are taken from this scope, which `await using` disposes when the
            // test ends.
            await using var scope = MauiProgram.CreateMauiApp().Services.CreateAsyncScope();
            var s = scope.ServiceProvider;
            foreach (var t in new[] { typeof(grClient), typeof(GlobalData), typeof(ServerData), typeof(XPrint), typeof(qcloud), typeof(myInfo), typeof(代码), typeof(ILocalStorageService), typeof(MyToast), typeof(IJSRuntime), typeof(ToastService) })
            {
                // GetRequiredService throws for a type that is not registered, so a missing
                // service fails the test.
                Assert.NotNull(s.GetRequiredService(t));
            }
        }

        [Fact]
        public void Android_start_makes_the_user_a_phone_with_its_device_id()
        {
            // The id is set before the start because the start reads it into myInfo.UserId.
            Environment.SetEnvironmentVariable("PUNCH_ANDROID_ID", "0123456789abcdef");
            var window = punch.Launcher.Program.启动(false);
            var me = MauiApplication.Current.Services.GetRequiredService<myInfo>();
            Assert.Equal(("0123456789abcdef", true, true, "Phone"), (me.UserId, me.IsMaui, me.IsMobile, me.Idiom));
            Assert.IsType<MainPage>(window.Page);
        }
    }
}
