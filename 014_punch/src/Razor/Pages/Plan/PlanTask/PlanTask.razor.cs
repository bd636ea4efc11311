using System.ComponentModel.DataAnnotations;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using punch.ClassLib;
using static punch.Razor.Pages.Plan.PlanTask.ModalPlanTask;
namespace punch.Razor.Pages.Plan.PlanTask
{
    public partial class PlanTask : ComponentBase
    {
        
    }

    
}
