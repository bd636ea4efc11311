using System.ComponentModel.DataAnnotations;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using punch.ClassLib;
namespace punch.Razor.Pages.Plan
{
    public partial class PlanTask : ComponentBase
    {
        
    }

    
}
