/*
 * Renders a two-pane page: the left pane lists parts of one named library, filtered by a keyword,
 * and the right pane shows the selected part with an entry form and its records. Clicking a row
 * stores its ProcPartId in selected, which drives both the row highlight and the right pane. The
 * entry button copies selected into n and passes n to g.put with the "returnedadd" key. Each
 * record row's delete button passes that row's StockId with "returneddel". Both fparts and iolist
 * are recomputed on every read, so each render queries them again.
 */
using punch.ClassLib;
using punch.Data;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
namespace punch.Razor.Pages.M
{
    public partial class Returned : ComponentBase
    {
        [Inject]
        grClient g { get; set; }
        /// <summary>
        /// 获取选中零件的出入库数据
        /// </summary>
        StockIOModel[] iolist { get => g.put<StockIOModel[]>("getreturnediobypart", selected); }
        //关键字
        string ff = "";
        //获取产品列表
        BomPartModel[] fparts
        {
            // Keeps parts whose LibraryName equals the literal and, when ff is non-empty, whose
            // ProductKind contains ff. For example, ff "12" keeps "A120" but not "A21". The result
            // is sorted by ProductKind.
            get => (from p in g.server.parts.Values
                    where p.LibraryName == "完成品库" && (string.IsNullOrEmpty(ff) || p.ProductKind.IndexOf(ff) >= 0)
                    orderby p.ProductKind
                    select p).ToArray();
        }
        /// <summary>
        /// The callback is created with this as its receiver, so the component re-renders after it
        /// returns, which highlights the clicked row and opens the right pane.
        /// </summary>
        async Task partclicked(string e)
        {
            selected = e;
            await Task.CompletedTask;
        }
        //当前选中产品
        string selected = "";
        //当前入库数据
        BoxModel n = new BoxModel();
        async Task inputclicked()
        {
            // n is reused and not reset here, so the last quantity and date stay in the form for
            // the next entry. ProcPartId is set on each click because the selection may have
            // changed.
            n.ProcPartId = selected;
            g.put<int>("returnedadd", n);
            await Task.CompletedTask;
        }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "full flex-row-fix");
            //产品列表
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "flex-col col-4 p-2");
            builder.OpenElement(4, "input");
            builder.AddAttribute(5, "placeholder", "筛选零件号");
            builder.AddAttribute(6, "class", "form-control");
            builder.AddAttribute(7, "type", "text");
            builder.AddAttribute(8, "value", BindConverter.FormatValue(ff));
            // Binding on oninput updates ff on every keystroke, and the re-render runs the fparts
            // filter again. SetUpdatesAttributeName marks value as the attribute this handler
            // updates.
            builder.AddAttribute(9, "oninput", EventCallback.Factory.CreateBinder(this, value => ff = value, ff));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "full overflow-auto");
            foreach (var m in fparts)
            {
                builder.OpenElement(13, "div");
                // Each iteration captures its own m, so every row passes its own ProcPartId.
                builder.AddAttribute(14, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => partclicked(m.ProcPartId)));
                builder.AddAttribute(15, "class", "p-2 " + (selected == m.ProcPartId ? "bg-info text-light" : ""));
                builder.AddContent(16, $"{m.ProductKind} 【{m.Stock:N0}】");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            //入库及出入库记录
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "full p-2");
            // With nothing selected, the right pane stays empty and iolist is never read.
            if (!string.IsNullOrEmpty(selected))
            {
                builder.OpenElement(20, "div");
                builder.AddContent(21, g.server.parts[selected].LibraryName + " " + g.server.parts[selected].ProductKind);
                builder.CloseElement();
                builder.OpenElement(23, "div");
                builder.AddAttribute(24, "class", "col-12 d-flex pt-2");
                builder.OpenElement(25, "div");
                builder.OpenComponent<BootstrapInputNumber<int>>(26);
                // Value, ValueChanged and ValueExpression together bind n.Quantity two ways.
                builder.AddAttribute(27, "Value", n.Quantity);
                builder.AddAttribute(28, "ValueChanged", EventCallback.Factory.Create<int>(this, value => n.Quantity = value));
                builder.AddAttribute(29, "ValueExpression", (Expression<Func<int>>)(() => n.Quantity));
                builder.CloseComponent();
                builder.CloseElement();
                builder.OpenElement(31, "div");
                builder.AddAttribute(32, "class", "p-2 pt-0");
                builder.OpenComponent<DateTimePicker<DateTime>>(33);
                // Only dates from the fixed start date up to today can be picked, with today taken
                // at render time.
                builder.AddAttribute(34, "MaxValue", (DateTime?)DateTime.Today);
                builder.AddAttribute(35, "MinValue", (DateTime?)new DateTime(2021, 8, 12));
                builder.AddAttribute(36, "Value", n.ProductTime);
                builder.AddAttribute(37, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => n.ProductTime = value));
                builder.AddAttribute(38, "ValueExpression", (Expression<Func<DateTime>>)(() => n.ProductTime));
                builder.CloseComponent();
                builder.CloseElement();
                builder.OpenElement(40, "div");
                builder.OpenComponent<Button>(41);
                builder.AddAttribute(42, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, inputclicked));
                builder.AddAttribute(43, "IsOutline", true);
                builder.AddAttribute(44, "IsAsync", true);
                builder.AddAttribute(45, "Text", "入库");
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(46, "<hr>");
                builder.OpenElement(47, "div");
                builder.AddAttribute(48, "class", "p-2");
                foreach (var m in iolist)
                {
                    builder.OpenElement(49, "div");
                    builder.AddAttribute(50, "class", "zlist");
                    builder.OpenElement(51, "div");
                    builder.AddAttribute(52, "class", "d-inline-flex");
                    builder.OpenElement(53, "div");
                    builder.AddAttribute(54, "class", "p-2");
                    builder.AddContent(55, $"{m.Time:yyyy-MM-dd} {m.DataKind} 【{m.Quantity:N0}】");
                    builder.CloseElement();
                    builder.OpenComponent<Button>(57);
                    builder.AddAttribute(58, "Color", Color.Link);
                    builder.AddAttribute(59, "class", "text-danger");
                    // The handler is synchronous. After it runs, the component re-renders and
                    // reads iolist again, so the list shows whatever the next query returns.
                    builder.AddAttribute(60, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { g.put<int>("returneddel", m.StockId); }));
                    builder.AddAttribute(61, "IsOutline", true);
                    builder.AddAttribute(62, "Text", "删除");
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            // The style block is emitted on every render and gives zlist rows a hover background.
            builder.AddMarkupContent(64, "<style>\r\n    .zlist:hover {\r\n        background-color: #cccc;\r\n    }\r\n</style>");
        }
    }
}
