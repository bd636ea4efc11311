/*
 * Renders a hand-built table of machines (id, line kind and name) that is filled once on
 * initialization, and lets the user add a machine through an inline input row or delete one after
 * a confirmation. The isnew flag switches the page between browsing and adding: it shows the input
 * row, hides the delete buttons and freezes row selection. The selected field is shared by both
 * modes, holding the entry being typed while adding and the clicked row otherwise. After a server
 * call reports a positive result, master is replaced with a new array instead of being reloaded.
 * Reflection-based handlers copy dictionary values onto machine models, and fault handlers stamp
 * times on fault records before saving them.
 */
using BootstrapBlazor.Components;


using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

using punch.ClassLib;
using punch.Data;

using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace punch.Razor.Pages.设置
{
    public class 机台设置 : ComponentBase
    {
        [Inject]
        private grClient g { get; set; } = default!;

        private DateTime date = DateTime.Today;
        /// <summary>
        /// Starts as an empty array so the first render, before loading finishes, draws an empty
        /// body; later changes assign new arrays rather than editing this one.
        /// </summary>
        private MachineModel[] master = new MachineModel[0];

        /// <summary>
        /// Null until the plus button or a row click sets it; any listed row whose MachineId equals
        /// its id gets the bg-warning class.
        /// </summary>
        private MachineModel? selected;
        /// <summary>
        /// OnFInsert saves a fault record only when this is nonzero.
        /// </summary>
        private int machineid;

        /// <summary>
        /// Sequence numbers are fixed per source position; each pass of the row loop reuses 55–72,
        /// which the renderer's diff expects.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "container overflow-auto");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "row");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "col");
            builder.OpenElement(6, "table");
            builder.AddAttribute(7, "class", "table fixhead table-hover");

            builder.OpenElement(8, "thead");
            builder.AddAttribute(9, "style", "background-color:azure");
            builder.OpenElement(10, "tr");
            builder.AddMarkupContent(11, "<th>编号</th>\r\n                        ");
            builder.AddMarkupContent(12, "<th>线别</th>\r\n                        ");
            builder.AddMarkupContent(13, "<th>名称</th>\r\n                        ");
            builder.OpenElement(14, "th");
            builder.OpenElement(15, "button");
            // A fresh model is created before isnew is set, so the input row below can dereference
            // selected whenever isnew is true.
            builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                selected = new MachineModel();
                isnew = true;
            }));
            builder.AddAttribute(17, "class", "btn");
            builder.AddMarkupContent(18, "<i class=\"fa fa-plus fa-lg text-primary\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(19, "\r\n                ");

            builder.OpenElement(20, "tbody");
            if (isnew)
            {
                builder.OpenElement(21, "tr");

                builder.OpenElement(22, "td");
                builder.OpenElement(23, "input");
                builder.AddAttribute(24, "type", "number");
                builder.AddAttribute(25, "min", "1000");
                builder.AddAttribute(26, "max", "9999");
                builder.AddAttribute(27, "class", "form-control");
                // The min and max attributes only guide the browser; the save handler itself
                // checks just that the id is above zero.
                builder.AddAttribute(28, "value", BindConverter.FormatValue(selected!.MachineId, CultureInfo.InvariantCulture));
                builder.AddAttribute(29, "onchange", EventCallback.Factory.CreateBinder<int>(this, v => selected.MachineId = v, selected.MachineId, CultureInfo.InvariantCulture));
                // Tells the renderer that onchange writes back to value, so the diff keeps the DOM
                // input and the bound field in step.
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(30, "\r\n                            ");

                builder.OpenElement(31, "td");
                builder.OpenElement(32, "input");
                builder.AddAttribute(33, "type", "text");
                builder.AddAttribute(34, "class", "form-control");
                builder.AddAttribute(35, "value", BindConverter.FormatValue(selected.LineKind));
                builder.AddAttribute(36, "onchange", EventCallback.Factory.CreateBinder<string>(this, v => selected.LineKind = v, selected.LineKind));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(37, "\r\n                            ");

                builder.OpenElement(38, "td");
                builder.OpenElement(39, "input");
                builder.AddAttribute(40, "type", "text");
                builder.AddAttribute(41, "class", "form-control");
                builder.AddAttribute(42, "value", BindConverter.FormatValue(selected.LineName));
                builder.AddAttribute(43, "onchange", EventCallback.Factory.CreateBinder<string>(this, v => selected.LineName = v, selected.LineName));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(44, "\r\n                            ");

                builder.OpenElement(45, "td");
                builder.OpenElement(46, "button");
                // Cancelling only clears isnew; selected keeps the discarded model, so a listed
                // row stays highlighted only if its id equals the id that was typed.
                builder.AddAttribute(47, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { isnew = false; }));
                builder.AddAttribute(48, "class", "btn");
                builder.AddMarkupContent(49, "<i class=\"fa fa-close fa-lg text-danger\"></i>");
                builder.CloseElement();
                builder.AddMarkupContent(50, "\r\n                                ");
                builder.OpenElement(51, "button");
                builder.AddAttribute(52, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, 增加机台));
                builder.AddAttribute(53, "class", "btn");
                builder.AddMarkupContent(54, "<i class=\"fa fa-save fa-lg text-primary\"></i>");
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
            }
            foreach (var m in master)
            {
                // Ids are compared rather than references, so while adding, typing 1001 also
                // highlights an existing row 1001.
                var rowClass = selected != null && m.MachineId == selected.MachineId ? "bg-warning" : "";
                builder.OpenElement(55, "tr");
                builder.AddAttribute(56, "class", rowClass);
                // Clicks are ignored while adding so selected keeps pointing at the entry in the
                // input row.
                builder.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { if (!isnew) selected = m; }));

                builder.OpenElement(58, "td");
                builder.AddContent(59, m.MachineId);
                builder.CloseElement();
                builder.AddMarkupContent(60, "\r\n                            ");

                builder.OpenElement(61, "td");
                builder.AddContent(62, m.LineKind);
                builder.CloseElement();
                builder.AddMarkupContent(63, "\r\n                            ");

                builder.OpenElement(64, "td");
                builder.AddContent(65, m.LineName);
                builder.CloseElement();
                builder.AddMarkupContent(66, "\r\n                            ");

                builder.OpenElement(67, "td");
                if (!isnew)
                {
                    builder.OpenElement(68, "button");
                    builder.AddAttribute(69, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await 删除机台(m.MachineId)));
                    // Stops the click from bubbling to the row, so deleting does not also select
                    // that row.
                    builder.AddEventStopPropagationAttribute(70, "onclick", true);
                    builder.AddAttribute(71, "class", "btn");
                    builder.AddMarkupContent(72, "<i class=\"fa fa-trash fa-lg text-danger\"></i>");
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.CloseElement();
            }
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Requires a positive id, then sends the entry under the name 增加机台; a positive reply
        /// appends it and re-sorts, e.g. [1001, 1003] plus 1002 gives [1001, 1002, 1003]. Any other
        /// reply leaves the input row open.
        /// </summary>
        private async Task 增加机台()
        {
            if(selected.MachineId>0)
            {
                if (await g.putAsync<int>("增加机台", selected) > 0)
                {
                    master = master.Append(selected).OrderBy(p => p.MachineId).ToArray();
                    isnew = false;
                }
            }
        }
        private async Task 删除机台(int e)
        {
            // Only a true result from the zz.confirm script function goes on to the delete call.
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除", "确认"))
            {
                if (await g.putAsync<int>("删除机台", e) > 0)
                {
                    // Filters out every entry with that id and leaves the rest in their existing
                    // order.
                    master = master.Where(p => p.MachineId != e).ToArray();
                }
            }
        }
        private bool isnew { get; set; } = false;
        /// <summary>
        /// Runs the base initialization first, then loads the machine list once; rows appear on the
        /// render that follows the await.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            var a = await g.putAsync<MachineModel[]>("机台列表", null);
            master = a;
        }
        async Task OnMUpdate(MachineModel e, IDictionary<string, object> newValue)
        {
            // Maps property names to PropertyInfo; a dictionary key with no matching property
            // throws KeyNotFoundException. Convert.ChangeType turns each value into the property's
            // type, e.g. the string "1002" becomes the int 1002.
            var prop_dict = typeof(MachineModel).GetProperties().ToDictionary(p => p.Name);

            foreach (var item in newValue)
            {
                prop_dict[item.Key].SetValue(e, Convert.ChangeType(item.Value, prop_dict[item.Key].PropertyType));
            }
            // Sends the modified model together with the type name string under the name dbput.
            g.put<int>("dbput", new ap<string, MachineModel>("MachineModel", e));
            await Task.CompletedTask;
        }
        async Task OnMInsert(IDictionary<string, object> newValue)
        {
            // Properties absent from the dictionary keep the defaults of a new MachineModel.
            var obj = new MachineModel();
            var prop_dict = typeof(MachineModel).GetProperties().ToDictionary(p => p.Name);

            foreach (var item in newValue)
            {
                prop_dict[item.Key].SetValue(obj, Convert.ChangeType(item.Value, prop_dict[item.Key].PropertyType));
            }
            g.put<int>("dbadd", new ap<string, MachineModel>("MachineModel", obj));
            await Task.CompletedTask;
        }
        /// <summary>
        /// Shared save path for both fault handlers; the returned count is not checked.
        /// </summary>
        async Task FSave(MachineFaultModel e)
        {
            await g.putAsync<int>("setmachinefault", e);
        }
        async Task OnFUpdate(MachineFaultModel e, IDictionary<string, object> newValue)
        {
            // The edited values are not applied here; the record is only stamped with the current
            // local time before saving.
            e.Maintenance = DateTime.Now;
            await FSave(e);
        }
        async Task OnFInsert(IDictionary<string, object> newValue)
        {
            // A zero machineid leaves no machine to attach to, so nothing is saved; otherwise the
            // new record gets that id and the current time as FaultTime.
            if (machineid != 0)
            {
                var m = new MachineFaultModel();
                m.MachineId = machineid;
                m.FaultTime = DateTime.Now;
                await FSave(m);//保存至数据库
            }
        }
    }
}
