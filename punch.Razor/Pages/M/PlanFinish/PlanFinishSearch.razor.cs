using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using BootstrapBlazor.Components;
using punch.ClassLib;

namespace punch.Razor.Pages.M
{
    public partial class PlanFinish:ComponentBase
    {



    }
}
