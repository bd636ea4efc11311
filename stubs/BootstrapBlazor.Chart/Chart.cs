// Stand-in for the chart component of BootstrapBlazor's chart package (not served; BootstrapBlazor 7
// has no Chart). No chart renderer: it shows its data source as a plain table, a column per label and
// a row per data set.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BootstrapBlazor.Components
{
    public class ChartDataSource
    {
        public string Title { get; set; } = "";
        public List<string> Labels { get; set; } = new();
        public List<ChartDataset> Data { get; set; } = new();
    }

    public class ChartDataset
    {
        public string Label { get; set; } = "";
        public List<double> Data { get; set; } = new();
    }

    public class Chart : ComponentBase
    {
        [Parameter]
        public Func<Task<ChartDataSource>> OnInitAsync { get; set; }

        ChartDataSource ds = new();

        protected override async Task OnInitializedAsync() => ds = await OnInitAsync();

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "table");
            b.AddAttribute(1, "class", "table table-sm");
            b.OpenElement(2, "caption");
            b.AddContent(3, ds.Title);
            b.CloseElement();
            b.OpenElement(4, "tr");
            b.OpenElement(5, "th");
            b.CloseElement();
            foreach (var l in ds.Labels)
            {
                b.OpenElement(6, "th");
                b.AddContent(7, l);
                b.CloseElement();
            }
            b.CloseElement();
            foreach (var d in ds.Data)
            {
                b.OpenElement(8, "tr");
                b.OpenElement(9, "th");
                b.AddContent(10, d.Label);
                b.CloseElement();
                foreach (var v in d.Data)
                {
                    b.OpenElement(11, "td");
                    b.AddContent(12, v);
                    b.CloseElement();
                }
                b.CloseElement();
            }
            b.CloseElement();
        }
    }
}
