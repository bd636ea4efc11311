/*
 * A user account record holding the login name, personal name, password, worker and device ids,
 * group, role, push and consent settings. Also a tree node type whose child list forms nested
 * levels.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace punch.ClassLib;

public class UserInfo
{
    /// <summary>
    /// The login name is the key, allowed up to 100 characters.
    /// </summary>
    [StringLength(100), Display(Name = "登录名"), Key]
    public string UserId { get; set; } = "";
    [StringLength(50), Display(Name = "姓名")]
    public string UserName { get; set; } = "";
    /// <summary>
    /// DataType.Password tells a UI to mask the input; the length limit is 50.
    /// </summary>
    [StringLength(50), Display(Name = "密码"), DataType(DataType.Password)]
    public string PassWord { get; set; } = "";
    [StringLength(50), Display(Name = "工号")]
    public string WorkerId { get; set; } = "";
    [StringLength(100), Display(Name = "移动设备")]
    public string DevieId { get; set; } = "";
    [StringLength(50)]
    public string 浏览器 { get; set; } = "";

    [StringLength(50), Display(Name = "班组")]
    public string WorkGroup { get; set; } = "";

    /// <summary>
    /// Defaults to true, as does 首次登录, so a new account starts in both states.
    /// </summary>
    public bool Privacy { get; set; } = true;

    [StringLength(50)]
    public string 角色 { get; set; } = "";
    public string 推送 { get; set; } = "";
    public bool 首次登录 { get; set; } = true;
    public bool remember { get; set; }

    public bool 隐私政策 { get; set; }

    /// <summary>
    /// NotMapped keeps the company name out of storage.
    /// </summary>
    [NotMapped]
    public string 公司名称 { get; set; } = "";
}

public class TreeData
{
    public string nodeId { get; set; }
    public string nodeText { get; set; }
    public string iconCss { get; set; }
    public bool visible { get; set; } = true;
    /// <summary>
    /// False for both a null child list and an empty one.
    /// </summary>
    public bool hasChild => child != null && child.Count > 0;
    public string pid { get; set; }
    public bool expanded { get; set; }
    public string url { get; set; }
    public int badge { get; set; }
    public bool selected { get; set; }
    public List<TreeData> child { get; set; }
}
