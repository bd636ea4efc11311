/*
 * Blazor form component, written straight as a render tree, that edits one 添加标签 value held in mo
 * and hands it to the parent through Callback. The lotno, taskid and ProcPartId parameters are
 * copied into mo once at initialization. After that, the 库位 select and the 数量 number input write
 * back into mo through two-way binders as the user changes them. The save button passes mo to
 * Callback, while the close button passes a new 添加标签 whose 数量 is 0, which is how the parent can
 * tell cancel from save.
 */
using System.Globalization;
using BootstrapBlazor.Components;
using hyData;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Shared
{
    public class EditMoveBack : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The 批号 row is skipped while mo.箱号 is empty after Cut(), so it only appears once a
            // value such as lotno has been put into mo.箱号.
            if (mo.箱号.Cut() != "")
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "row pt-2");
                builder.OpenElement(2, "label");
                builder.AddMarkupContent(3, "\r\n            批号\r\n            ");
                builder.OpenElement(4, "input");
                builder.AddAttribute(5, "readonly", "readonly");
                builder.AddAttribute(6, "class", "form-control");
                builder.AddAttribute(7, "type", "text");
                builder.AddAttribute(8, "value", BindConverter.FormatValue(mo.箱号));
                builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, (string v) => mo.箱号 = v, mo.箱号));
                // Tells the renderer that the onchange binder updates the value attribute, so the
                // field shown in the browser and the render tree stay in step after each edit.
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            if (showaddbox)
            {
                // The child reports a box id through Callback. Storing it in mo.箱号 makes the 批号
                // row render on the next pass, and clearing showaddbox removes the child.
                builder.OpenComponent<生成箱号>(10);
                builder.AddAttribute(11, "Callback", EventCallback.Factory.Create<string>(this, e =>
                {
                    mo.箱号 = e;
                    showaddbox = false;
                }));
                builder.CloseComponent();
            }

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "row pt-2");
            builder.OpenElement(14, "label");
            builder.AddMarkupContent(15, "\r\n        库位\r\n        ");
            builder.OpenElement(16, "select");
            builder.AddAttribute(17, "class", "form-select");
            // The browser selects the option whose value equals mo.库位. The options are the libs
            // entries in array order.
            builder.AddAttribute(18, "value", BindConverter.FormatValue(mo.库位));
            builder.AddAttribute(19, "onchange", EventCallback.Factory.CreateBinder(this, (string v) => mo.库位 = v, mo.库位));
            builder.SetUpdatesAttributeName("value");
            // Every option reuses sequence numbers 20 to 22. Blazor's diffing keys on the source
            // position, so loop iterations share one set of numbers.
            foreach (string c in libs)
            {
                builder.OpenElement(20, "option");
                builder.AddAttribute(21, "value", c);
                builder.AddContent(22, c);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(23, "\r\n");

            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "row pt-2");
            builder.OpenElement(26, "label");
            builder.AddMarkupContent(27, "\r\n        数量\r\n        ");
            builder.OpenElement(28, "input");
            builder.AddAttribute(29, "class", "form-control");
            builder.AddAttribute(30, "type", "number");
            // Invariant culture makes the number text format and parse the same whatever the
            // server culture is. The binder converts the typed text into the int field mo.数量.
            builder.AddAttribute(31, "value", BindConverter.FormatValue(mo.数量, CultureInfo.InvariantCulture));
            builder.AddAttribute(32, "onchange", EventCallback.Factory.CreateBinder(this, (int v) => mo.数量 = v, mo.数量, CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(33, "\r\n<hr>\r\n");

            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "row pt-2");
            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "col-12 text-end p-2");
            builder.OpenElement(38, "button");
            builder.AddAttribute(39, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                // A throwaway 添加标签 with 数量 = 0 serves as the cancel signal, so nothing entered in
                // mo reaches the parent on close.
                Callback.InvokeAsync(new 添加标签 { 数量 = 0 });
            }));
            builder.AddAttribute(40, "class", "btn pe-4");
            builder.AddMarkupContent(41, "<i class=\"fa fa-close fa-2x pe-1 text-danger\"></i>");
            builder.CloseElement();
            builder.AddMarkupContent(42, "\r\n        ");
            builder.OpenElement(43, "button");
            builder.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                // Hands the edited mo, with 库位, 数量 and any values copied in at initialization, to
                // the parent.
                Callback.InvokeAsync(mo);
            }));
            builder.AddAttribute(45, "class", "btn");
            builder.AddMarkupContent(46, "<i class=\"fa fa-save pe-1 text-primary fa-2x\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs once per component instance, so parameter values that arrive after the first render
        /// are not copied into mo.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Each copy happens only when the parameter is non-empty after Cut(). Otherwise mo
            // keeps the value it got from new 添加标签().
            if (taskid.Cut() != "")
            {
                mo.taskid = taskid;
            }
            if (lotno.Cut()!="")
            {
                mo.箱号 = lotno;
            }
            if(ProcPartId.Cut()!="")
            {
                mo.ProcPartId = ProcPartId;
            }
        }
        [Parameter] public string lotno { get; set; }
        [Parameter] public string taskid { get; set; }
        [Parameter] public string ProcPartId { get; set; }

        /// <summary>
        /// Source for the 库位 select options; the array order sets the order shown.
        /// </summary>
        string[] libs = new string[]
        {
            "大港库", "打磨库", "不良品库", "废弃库","退货库"
        };

        string[] tolibs = new string[]
      {
            "正品库","大港库", "打磨库", "不良品库", "废弃库"
      };

        [Parameter] public EventCallback<punch.ClassLib.添加标签> Callback { get; set; }

        /// <summary>
        /// The record being edited. It starts as a new 添加标签, is filled by OnInitialized and the
        /// binders, and is returned as a whole on save.
        /// </summary>
        添加标签 mo = new 添加标签();
        bool showaddbox;
    }
}
