/*
 * Blazor viewer that lists a lot's photos from cloud storage, shows the 不良 keys recorded for each
 * photo and lets the user delete one. OnInitialized fetches the file paths under
 * lots/{CorpId}/{lot}/ once. Each render then builds an image per path and looks up the matching
 * 不良图片 record by the file's base name. Deleting goes through photodel, and the close button
 * reports an empty string through Callback.
 */
using System;
using System.Linq;
using BootstrapBlazor.Components;
using hyData;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Shared
{
    public class PhotoView : ComponentBase
    {
        /// <summary>
        /// Starts empty, is replaced by OnInitialized, and shrinks as photodel removes entries.
        /// </summary>
        string[] files = new string[] { };
        [Inject] qcloud qq { get; set; }
        [Inject] grClient g { get; set; }

        [Parameter] public string lot { get; set; }
        [Parameter] public EventCallback<string> Callback { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "position:absolute;top:0;right:0");
            builder.AddAttribute(2, "class", "p-2");
            builder.OpenElement(3, "button");
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                Callback.InvokeAsync("");
            }));
            builder.AddAttribute(5, "type", "button");
            builder.AddAttribute(6, "class", "btn text-danger");
            builder.AddMarkupContent(7, "<i class=\"fa fa-close fa-2x\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(8, "\r\n");

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "style", "overflow-x:auto");
            foreach (string m in files)
            {
                // The record key is the last path segment with ".png" removed, e.g.
                // "lots/7/L1/abc.png" gives "abc".
                string id = m.Split('/').Last().Replace(".png", "");
                builder.OpenElement(11, "img");
                // The image URL is the base from the PUNCH_COS_URL environment variable, or a
                // fixed fallback when it is unset, followed by "/" and the stored path.
                builder.AddAttribute(12, "src", (Environment.GetEnvironmentVariable("PUNCH_COS_URL") ?? "https://files.example") + "/" + m);
                builder.AddAttribute(13, "class", "d-block w-100");
                builder.AddAttribute(14, "alt", "...");
                builder.CloseElement();
                builder.AddMarkupContent(15, "\r\n        ");
                builder.OpenElement(16, "div");
                builder.AddAttribute(17, "style", "display:flex;justify-content:space-between;width:100%");
                builder.OpenElement(18, "div");
                // This does one database lookup per photo on every render, so render time grows
                // with the photo count. A null result just leaves the column empty.
                var pic = g.put<不良图片>("dbgetbykey", new r<string, string>("不良图片", id));
                if (pic != null)
                {
                    foreach (var f in pic.不良)
                    {
                        builder.OpenElement(19, "div");
                        builder.AddContent(20, f.Key);
                        builder.CloseElement();
                    }
                }
                builder.CloseElement();
                builder.AddMarkupContent(21, "\r\n            ");
                builder.OpenElement(22, "div");
                builder.OpenElement(23, "button");
                builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // m and id are fresh per iteration, so each trash button deletes its own
                    // photo.
                    photodel(m, id);
                }));
                builder.AddAttribute(25, "class", "btn text-danger");
                builder.AddMarkupContent(26, "<i class=\"fa fa-trash-o fa-2x\"></i>");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The prefix ends with '/', so only paths inside the folder for this corp and lot are
            // listed.
            files = qq.getfiles($"lots/{g.me.CorpId}/{lot}/");
        }
        /// <summary>
        /// The database record is removed only after the cloud delete succeeds, and the deleted
        /// photo then leaves the list.
        /// </summary>
        private void photodel(string url, string id)
        {
            if (qq.delaiimage(url))
            {
                g.put<int>("dbdel", new ap<string, string>("不良图片", id));
                // Keeps every other path in a new array. The EventCallback then re-renders, so the
                // deleted photo disappears from the view.
                files = files.Where(f => f != url).ToArray();
            }
        }

    }
}
