using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BootstrapBlazor.Components;
using punch.ClassLib;
namespace punch.Razor.Shared
{
    public partial class FinishLabel : ComponentBase
    {

        

    }

    
}
