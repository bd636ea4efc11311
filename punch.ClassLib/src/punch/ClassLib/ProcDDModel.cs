/*
 * Daily processing counts per customer, car kind and part, with a good-part count and a percentage
 * derived from them.
 */
using System.ComponentModel.DataAnnotations;
namespace punch.ClassLib;

public class ProcDDModel
{
    [Display(Name = "客户")]
    public string Customer { get; set; }
    [Display(Name = "车种")]
    public string CarKind { get; set; }
    [Display(Name = "部件")]
    public string PartName { get; set; }
    [Display(Name = "日期")]
    public DateTime Day { get; set; }
    [Display(Name = "加工")]
    public int Proc { get; set; }
    [Display(Name = "不良")]
    public int Defective { get; set; }
    [Display(Name = "废弃")]
    public int Scraps { get; set; }
    /// <summary>
    /// Only defects are subtracted; scraps are not.
    /// </summary>
    [Display(Name = "正品")]
    public int In => Proc - Defective;
    [Display(Name = "成材率")]
    public int Rate => Proc == 0 ? 0 : (int)(Convert.ToDecimal(Defective) / Convert.ToDecimal(Proc) * 100);
}
