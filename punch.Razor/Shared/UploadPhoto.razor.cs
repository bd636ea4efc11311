/*
 * Saves a 不良图片 record for the lot, holding one entry per item in 不良, then uploads the photo bytes
 * under the lot's path. If the upload does not return "OK", it deletes the record again and shows
 * an error.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using punch.ClassLib;
using punch.Data;
using System.Text.Encodings.Web;

namespace punch.Razor.Shared;
public partial class UploadPhoto : ComponentBase
{
    [Parameter]
    public string photo { get; set; }
    [Parameter]
    public punch.ClassLib.产品Model lot { get; set; }
    [Parameter]
    public EventCallback<punch.ClassLib.产品Model> Callback { get; set; }
    [Inject]
    grClient g { get; set; }
    [Inject]
    qcloud qq { get; set; }
    string[] 不良 = new string[] { };
    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
    void doupload()
    {
        punch.ClassLib.不良图片 pic = new 不良图片();
        foreach (var item in 不良)
        {
            pic.不良.Add(item, new string[0]);
        }
        pic.编号 = lot.编号;
        if (g.put<int>("dbadd", new ap<string, 不良图片>("不良图片", pic)) > 0)
        {
            // photo is expected as a data URL: for "data:image/png;base64,AAAA" the comma index
            // plus one skips the header. With no comma, IndexOf gives -1 and the whole string is
            // decoded.
            int in1 = photo.IndexOf(',') + 1;
            byte[] buffer = Convert.FromBase64String(photo[in1..]);
            if (qq.setdata($"/lots/{g.me.CorpId}/{lot.编号}/{pic.文件名}.png", buffer) == "OK")
            {
                Callback.InvokeAsync(lot);
            }
            else
            {
                g.put<int>("dbdel",new ap< string, string>("不良图片", pic.文件名));
                g.toast.Error("保存失败！", "", true);
            }
        }
    }
}
