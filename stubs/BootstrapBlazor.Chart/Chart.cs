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
            cell(b, "caption", ds.Title);
            row(b, "", ds.Labels, "th");
            foreach (var d in ds.Data)
                row(b, d.Label, d.Data.Cast<object>(), "td");
            b.CloseElement();
        }

        static void row(RenderTreeBuilder b, string head, IEnumerable<object> cells, string tag)
        {
            b.OpenElement(10, "tr");
            cell(b, "th", head);
            foreach (var c in cells)
                cell(b, tag, c);
            b.CloseElement();
        }

        static void cell(RenderTreeBuilder b, string tag, object content)
        {
            b.OpenElement(20, tag);
            b.AddContent(21, content);
            b.CloseElement();
        }
    }
}
