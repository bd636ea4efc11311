/*
 * Renders two bordered tables from LibraryModel records: rows with Kind 2 under the first header
 * and rows with Kind 1 under the second, each in X order. filldata loads the shared libs list when
 * the component initializes and again after an add or delete. The plus button opens an edit dialog
 * for a new record, and a row's close button appears only when no entry in g.server.procs or
 * g.server.parts refers to it. A row can be dragged onto another row of the same Kind: dragid
 * carries the dragged record from ondragstart to ondrop, where datadroped reorders libs, renumbers
 * X and sends each record of that Kind through g.put.
 */
using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages.CodeConfig;
public class LibSet : ComponentBase
{
    /// <summary>
    /// Set by a row's ondragstart handler and read by datadroped when another row receives the
    /// drop.
    /// </summary>
    private LibraryModel? dragid;    

    [Inject]
    private DialogService dialog { get; set; } = null!;
    [Inject]
    private grClient g { get; set; } = null!;
    /// <summary>
    /// Sorted by Kind then X, so each Kind forms one contiguous run; the render loops filter it by
    /// Kind and datadroped relies on those runs staying contiguous.
    /// </summary>
    private List<LibraryModel> libs = new List<LibraryModel>();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "row p-2");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "col-12 text-end pb-2");
        builder.OpenElement(4, "button");
        builder.AddAttribute(5, "class", "btn text-primary");
        builder.AddAttribute(6, "type", "button");
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, addclicked));
        builder.AddMarkupContent(8, "<i class=\"fa fa-plus fa-2x\"></i>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(9, "\r\n");
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "full");
        builder.AddAttribute(12, "style", "overflow-y:auto");

        builder.OpenElement(13, "table");
        builder.AddAttribute(14, "class", "table table-bordered");
        builder.AddMarkupContent(15, "<thead><tr><th colspan=\"3\">生产线</th></tr></thead>\r\n        ");
        builder.OpenElement(16, "tbody");
        // Sequence numbers repeat on every pass of this loop, so SetKey on Library is what lets
        // the diff match rows by identity after a reorder rather than by position.
        foreach (var line in libs.Where(p => p.Kind == 2))
        {
            var m = line;
            builder.OpenElement(17, "tr");
            builder.AddAttribute(18, "id", m.Library);
            builder.AddAttribute(19, "draggable", "true");
            builder.AddAttribute(20, "dropzone", "move");
            // The record itself is remembered, not its id, so datadroped can remove it from libs
            // by reference.
            builder.AddAttribute(21, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, () => { dragid = m; }));
            builder.AddEventPreventDefaultAttribute(22, "ondrag", true);
            builder.AddAttribute(23, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, async () => await datadroped(m)));
            // Browsers fire drop only on elements whose dragover default is cancelled; this plain
            // string attribute does that in the browser without a server round trip.
            builder.AddAttribute(24, "ondragover", "event.preventDefault();");
            // Suppresses the browser's own drop action, such as opening dropped content, so only
            // the datadroped callback acts.
            builder.AddEventPreventDefaultAttribute(25, "ondrop", true);
            builder.SetKey(m.Library);
            builder.OpenElement(26, "td");
            builder.AddAttribute(27, "class", "text-black-50");
            builder.AddContent(28, m.X);
            builder.CloseElement();
            builder.AddMarkupContent(29, "\r\n                    ");
            builder.OpenElement(30, "td");
            builder.AddContent(31, m.Library);
            builder.CloseElement();
            builder.AddMarkupContent(32, "\r\n                    ");
            builder.OpenElement(33, "td");
            // A row that any process refers to through LineKind shows only its count; the delete
            // button appears only when the count is zero.
            int procCount = g.server.procs.Where(p => p.Value.LineKind == m.Library).Count();
            if (procCount == 0)
            {
                builder.OpenElement(34, "button");
                builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await delclicked(m.Library)));
                builder.AddAttribute(36, "type", "button");
                builder.AddAttribute(37, "class", "p-0 btn text-danger");
                builder.AddMarkupContent(38, "<i class=\"fa fa-close fa-lg\"></i>");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(39, "span");
                builder.AddContent(40, $"共 {procCount} 个工程");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(41, "\r\n    ");

        builder.OpenElement(42, "table");
        builder.AddAttribute(43, "class", "table table-bordered");
        builder.AddMarkupContent(44, "<thead><tr><th colspan=\"3\">库位</th></tr></thead>\r\n        ");
        builder.OpenElement(45, "tbody");
        foreach (var store in libs.Where(p => p.Kind == 1))
        {
            var m = store;
            builder.OpenElement(46, "tr");
            builder.AddAttribute(47, "id", m.Library);
            builder.AddAttribute(48, "draggable", "true");
            builder.AddAttribute(49, "dropzone", "move");
            builder.AddAttribute(50, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, () => { dragid = m; }));
            builder.AddEventPreventDefaultAttribute(51, "ondrag", true);
            builder.AddAttribute(52, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, async () => await datadroped(m)));
            builder.AddAttribute(53, "ondragover", "event.preventDefault();");
            builder.AddEventPreventDefaultAttribute(54, "ondrop", true);
            builder.SetKey(m.Library);
            builder.OpenElement(55, "td");
            builder.AddAttribute(56, "class", "text-black-50");
            builder.AddContent(57, m.X);
            builder.CloseElement();
            builder.AddMarkupContent(58, "\r\n\r\n                    ");
            builder.OpenElement(59, "td");
            builder.AddContent(60, m.Library);
            builder.CloseElement();
            builder.AddMarkupContent(61, "\r\n                    ");
            builder.OpenElement(62, "td");
            // Same rule as the first table, counting parts whose LibraryName matches.
            int partCount = g.server.parts.Where(p => p.Value.LibraryName == m.Library).Count();
            if (partCount == 0)
            {
                builder.OpenElement(63, "button");
                builder.AddAttribute(64, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await delclicked(m.Library)));
                builder.AddAttribute(65, "type", "button");
                builder.AddAttribute(66, "class", "p-0 btn text-danger");
                builder.AddMarkupContent(67, "<i class=\"fa fa-close fa-lg\"></i>");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(68, "span");
                builder.AddContent(69, $"共 {partCount} 个部件");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    private async Task datadroped(LibraryModel e)
    {
        // Drops are ignored when no drag began on this page, when the Kinds differ, or when a row
        // is dropped on itself.
        if (dragid != null && e.Kind == dragid.Kind && e.Library != dragid.Library)
        {
            // Removing first and then looking up the target's index places the dragged record just
            // before the target: with A,B,C, dropping C on A gives C,A,B, and dropping A on C
            // gives B,A,C.
            libs.Remove(dragid);
            var index = libs.IndexOf(e);
            libs.Insert(index, dragid);
            // Renumbers only the affected Kind from 1 upward in list order; for C,A,B this gives
            // C=1, A=2, B=3.
            int idx = 1;
            foreach (var aa in libs.Where(p => p.Kind == e.Kind))
            {
                aa.X = idx;
                idx++;
            }
            // Every record of the group is sent, not just the moved one, since any of them may now
            // have a different X.
            foreach (var aa in libs.Where(p => p.Kind == e.Kind))
            {
                g.put<int>("CodeSet_libadd", aa);
            }
        }
        await Task.CompletedTask;
    }
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
    }
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        await filldata();
    }

    private async Task filldata()
    {
        libs.Clear();
        // nameof passes the string "LibraryModel" with the dbget key; the returned array is sorted
        // before it fills libs.
        var dd = g.put<LibraryModel[]>("dbget", nameof(LibraryModel));
        libs.AddRange(dd.OrderBy(p => p.Kind).ThenBy(p => p.X).ToArray());
        await Task.CompletedTask;
    }
    LibraryModel? editting = null!;
    private async Task addclicked()
    {
        // X 0 is only a placeholder; OnEditAsync replaces it before the record is sent.
        editting = new LibraryModel
        {
            X = 0
        };
        // Only the Library property is offered for editing, so Kind keeps whatever value a new
        // LibraryModel starts with.
        var editorItems = Utility.GenerateEditorItems<LibraryModel>().Where(p => p.GetFieldName() == "Library").ToArray();
        // OnCloseAsync reloads libs and re-renders through InvokeAsync, so the table reflects the
        // add after the dialog closes.
        var option = new EditDialogOption<LibraryModel>()
        {
            Title = "添加对话框",
            Model = editting!,
            Items = editorItems,
            OnCloseAsync = async () => { await filldata(); await InvokeAsync(StateHasChanged); },
            OnEditAsync = async (context) =>
            {
                // Empty names and names not ending in one of the two accepted characters both fall
                // through to the same error toast below.
                if (!string.IsNullOrEmpty(editting.Library))
                {
                    if (editting.Library.EndsWith('库') || editting.Library.EndsWith('线'))
                    {
                        // Places the new record after the existing ones of its Kind: with three
                        // such records in g.server.libs it gets X = 4.
                        editting.X = g.server.libs.Values.Where(p => p.Kind == editting.Kind).Count()+1;
                        // An int result above zero counts as success and returns true; otherwise
                        // an error toast is shown and false is returned.
                        if (g.put<int>("CodeSet_libadd", editting) > 0)
                        {
                           return true;
                        }
                        else
                        {
                            g.toast.Error("添加失败");
                            return false;
                        }
                    }
                }
                g.toast.Error($"必须以库或者线结尾");
                await Task.Delay(10);
                return false;
            }
        };

        await dialog.ShowEditDialog(option);
    }
    private async Task delclicked(string m)
    {
        // zz.confirm receives the name and a title; only a true result leads to the CodeSet_libdel
        // call.
        if (await g.js.InvokeAsync<bool>("zz.confirm", m, "删除确认"))
        {
            // libs is reloaded only when the result is above zero; because the handler is an
            // EventCallback bound to this component, it re-renders once the handler finishes.
            if (g.put<int>("CodeSet_libdel", m) > 0)
                await filldata();
        }
    }
}
