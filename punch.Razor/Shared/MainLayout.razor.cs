/*
 * Code-behind for the main layout; its only member overrides initialization and simply runs the
 * base component's initialization.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Http;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Timers;

namespace punch.Razor.Shared
{
    public partial class MainLayout
    {

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
    }
}
