using System.ComponentModel.DataAnnotations;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using punch.ClassLib;
namespace punch.Razor.Pages.Statist
{
    public partial class FinishList : ComponentBase
    {




    }

   
}
