using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BootstrapBlazor.Components;
using punch.ClassLib;
using static punch.Razor.Shared.FinishLabel.ModalFinishLabel;
namespace punch.Razor.Shared.FinishLabel
{
    public partial class FinishLabel : ComponentBase
    {

        

    }

    
}
