/*
 * Backs a settings page that lists library and line records (LibraryModel) and partner records
 * (协力社), and keeps the local lists in step with the server through g.putAsync calls named by
 * operation. On init it loads the records from g.server.libs sorted by X and fetches the partner
 * list. Drag-drop and delete renumber X within one Kind and send that new order. Adds and deletes
 * change the local lists only when the server reply signals success.
 */
using System.Text.Encodings.Web;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages.设置
{
    public partial class 库线设置
    {
        #region 属性
        [Inject]
        BootstrapBlazor.Components.DialogService? dialog { get; set; }
        [Inject]
        grClient? g { get; set; }
        #endregion
        #region 字段
        List<LibraryModel> libs = new();
        bool isaddline = false;
        bool isaddlib = false;
        /// <summary>
        /// True while either add form is open.
        /// </summary>
        bool isadd => isaddline || isaddlib;
        /// <summary>
        /// datadroped dereferences this, so it must be set before a drop arrives.
        /// </summary>
        LibraryModel? dragid;
        LibraryModel? editting;
        bool isaddolib;
        协力社 olib = new();
        协力社[] olibs = Array.Empty<协力社>();
        #endregion
        #region 方法
        private static string jsarg(string? s) => JavaScriptEncoder.Default.Encode(s ?? string.Empty);
        async Task datadroped(LibraryModel e)
        {
            try
            {
                // Only reorders within the same Kind; any other drop just clears the drag
                // highlight on both items.
                if (e.Kind == dragid!.Kind && e.Library != dragid.Library)
                {
                    libs.Remove(dragid);
                    // The index is taken after removal, so the dragged item lands before the
                    // target: dragging A onto C in A,B,C gives B,A,C.
                    var idx = libs.IndexOf(e);
                    libs.Insert(idx, dragid);
                    // X is renumbered 1..n in list order, for this Kind only.
                    var i = 1; foreach (var item in libs.Where(p => p.Kind == e.Kind))
                    {
                        item.X = i;
                        i++;
                    }
                    await g!.putAsync<int>("库线更新排序", libs.Where(p => p.Kind == e.Kind).ToArray());
                    
                }
                await g!.js!.InvokeVoidAsync("zz.dragleave", e.Library);
                await g!.js!.InvokeVoidAsync("zz.dragleave", dragid!.Library);
            }
            catch (Exception ex)
            {

                g!.gdata.ProcError(ex);
            }
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            libs.AddRange(g!.server.libs.Values.ToArray().OrderBy(p => p.X));
            olibs = await g!.putAsync<协力社[]>("协力社列表", null);
        }
        private async Task 增加库线()
        {
            string s = isaddlib ? "库" : "线";
            // The suffix 库 or 线 is chosen by which form is open.
            editting!.Library = editting.Library.Trim() + s;
            var m = await g!.putAsync<LibraryModel>("增加库线", editting);
            // A positive X in the reply counts as success; otherwise the form stays open.
            if (m.X > 0)
            {
                libs.Add(m);
                isaddlib = false;
                isaddline = false;
                g.toast.Success("添加成功", "", true);
            }
        }
        private async Task 删除库线(LibraryModel m)
        {
            if (await g!.js!.InvokeAsync<bool>("zz.confirm", new object[] { m.Library,"删除确认" }))
            {
                var ret = await g!.putAsync<int>("删除库线", m.Library);
                if (ret > 0)
                {
                    libs.Remove(m);
                    // The remaining items of the same Kind are renumbered so X stays contiguous.
                    var i = 1; foreach (var item in libs.Where(p => p.Kind == m.Kind))
                    {
                        item.X = i;
                        i++;
                    }
                    await g!.putAsync<int>("库线更新排序", libs.Where(p => p.Kind == m.Kind).ToArray());

                }
            }
        }
        private async Task 增加协力社()
        {
            var ret = await g!.putAsync<int>("增加协力社", olib);
            if (ret > 0)
            {
                olibs = olibs.Append(olib).ToArray();
                isaddolib = false;
            }
        }

        private async Task 删除协力社(协力社? e)
        {
            
            var ret = await g!.putAsync<int>("删除协力社", e!.简称);
            if (ret > 0)
            {
                // Filters by 简称, so every local entry sharing that short name is removed.
                olibs=olibs.Where(p=>p.简称 != e!.简称).ToArray();
            }
        }
        #endregion
    }
}
