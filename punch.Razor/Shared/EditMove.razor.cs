/*
 * Form component that builds a 添加标签 in n from a read-only batch field, a choice among the four
 * fixed entries in libs, and a numeric 数量. The lotno, taskid and ProcPartId parameters are copied
 * into n once, in OnInitialized, and only when they are non-empty. Cancel invokes Callback with a
 * new 添加标签 whose 数量 is 0. Save invokes Callback with n itself, so the caller receives the live
 * form object. A 生成箱号 child is rendered while showaddbox is true, and its callback fills n.箱号 and
 * hides it again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using punch.Data;
using static System.Ext;
using punch.ClassLib;

namespace punch.Razor.Shared
{
    public partial class EditMove:ComponentBase
    {

        [Parameter] public string lotno { get; set; }
        [Parameter] public string taskid { get; set; }
        /// <summary>
        /// These three parameters are read only during initialization; later changes from the
        /// parent are not copied into n.
        /// </summary>
        [Parameter] public string ProcPartId { get; set; }
        /// <summary>
        /// Callers can tell cancel from save because cancel always sends 数量 = 0.
        /// </summary>
        [Parameter] public EventCallback<添加标签> Callback { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The batch row is rendered only once n.箱号 has a non-empty value after Cut(0).
            if (n.箱号.Cut(0) != "")
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "class", "row pt-2");
                __builder.OpenElement(2, "label");
                __builder.AddMarkupContent(3, "\r\n            批号\r\n            ");
                __builder.OpenElement(4, "input");
                // The input is read-only, so the change binder below has no user edits to apply;
                // it only displays n.箱号.
                __builder.AddAttribute(5, "readonly", "readonly");
                __builder.AddAttribute(6, "class", "form-control");
                __builder.AddAttribute(7, "type", "text");
                __builder.AddAttribute(8, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(this.n.箱号, null));
                __builder.AddAttribute(9, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => this.n.箱号 = __value, this.n.箱号, null));
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            if (showaddbox)
            {
                __builder.OpenComponent<生成箱号>(10);
                // Sets the batch number and hides the child; EventCallback re-renders this
                // component, so the batch row then appears.
                __builder.AddAttribute(11, "Callback", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, (string e) =>
                {
                    n.箱号 = e;
                    showaddbox = false;
                }));
                __builder.CloseComponent();
            }
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "class", "row pt-2");
            __builder.OpenElement(14, "label");
            __builder.AddMarkupContent(15, "\r\n        库位\r\n        ");
            __builder.OpenElement(16, "select");
            __builder.AddAttribute(17, "class", "form-select");
            __builder.AddAttribute(18, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(this.n.库位, null));
            // n.库位 changes only when the user picks an option from the list built from libs.
            __builder.AddAttribute(19, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => this.n.库位 = __value, this.n.库位, null));
            __builder.SetUpdatesAttributeName("value");
            foreach (var lib in libs)
            {
                __builder.OpenElement(20, "option");
                __builder.AddAttribute(21, "value", lib);
                __builder.AddContent(22, lib);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(23, "\r\n");
            __builder.OpenElement(24, "div");
            __builder.AddAttribute(25, "class", "row pt-2");
            __builder.OpenElement(26, "label");
            __builder.AddMarkupContent(27, "\r\n        数量\r\n        ");
            __builder.OpenElement(28, "input");
            __builder.AddAttribute(29, "class", "form-control");
            __builder.AddAttribute(30, "type", "number");
            __builder.AddAttribute(31, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(this.n.数量, System.Globalization.CultureInfo.InvariantCulture));
            // InvariantCulture fixes the number format for both display and parsing, so "." is
            // always the decimal separator whatever the current culture.
            __builder.AddAttribute(32, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => this.n.数量 = __value, this.n.数量, System.Globalization.CultureInfo.InvariantCulture));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(33, "\r\n<hr>\r\n");
            __builder.OpenElement(34, "div");
            __builder.AddAttribute(35, "class", "row pt-2");
            __builder.OpenElement(36, "div");
            __builder.AddAttribute(37, "class", "col-12 text-end p-2");
            __builder.OpenElement(38, "button");
            __builder.AddAttribute(39, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () =>
            {
                // Sends a fresh object instead of n, so values entered in the form are not passed
                // back on cancel.
                Callback.InvokeAsync(new 添加标签() { 数量 = 0 });
            }));
            __builder.AddAttribute(40, "class", "btn pe-4");
            __builder.AddMarkupContent(41, "<i class=\"fa fa-close fa-2x pe-1 text-danger\"></i>");
            __builder.CloseElement();
            __builder.AddMarkupContent(42, "\r\n        ");
            __builder.OpenElement(43, "button");
            __builder.AddAttribute(44, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () =>
            {
                // Passes n by reference, so the receiver holds the same object the form keeps
                // editing.
                Callback.InvokeAsync(n);
            }));
            __builder.AddAttribute(45, "class", "btn");
            __builder.AddMarkupContent(46, "<i class=\"fa fa-save pe-1 text-primary fa-2x\"></i>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Each parameter overrides n's default only when it is non-empty after Cut(0).
            if (taskid.Cut(0) != "")
            {
                n.taskid = taskid;
            }
            if (lotno.Cut(0) != "")
            {
                n.箱号 = lotno;
            }
            if (ProcPartId.Cut(0) != "")
            {
                n.ProcPartId = ProcPartId;
            }
            
        }

        private string[] libs = new string[] { "打磨库", "不良品库", "废弃库", "退货库" };
        /// <summary>
        /// Created once per component instance and holds all form state.
        /// </summary>
        private 添加标签 n = new 添加标签();
        private bool showaddbox = false;
    }
}
