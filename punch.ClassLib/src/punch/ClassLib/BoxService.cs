/*
 * Entity models for stored boxes and for log rows that record changes to a box's place and
 * contents. Data annotations set each model's key, field lengths, display labels and display
 * formats.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace punch.ClassLib;

public class BoxModel
{
    [Display(Name = "箱号"), Key, StringLength(50)]
    public string BoxId { get; set; } = "";
    [StringLength(50)]
    public string ProcPartId { get; set; } = "";
    [Display(Name = "库区"), StringLength(50)]
    public string LineKind { get; set; } = "";
    [Display(Name = "库位"), StringLength(50)]
    public string Place { get; set; } = "";
    /// <summary>
    /// A store that honours ConcurrencyCheck compares the original Quantity when it saves an
    /// update, so two writers changing the same box's count cannot quietly overwrite each other.
    /// </summary>
    [Display(Name = "数量"), ConcurrencyCheck, DisplayFormat(DataFormatString = "N0")]
    public int Quantity { get; set; }
    /// <summary>
    /// The value is an integer, so N3 always shows three zero decimals; for example, 12 displays as
    /// 12.000.
    /// </summary>
    [Display(Name = "重量"), DisplayFormat(DataFormatString = "N3")]
    public int Weight { get; set; }
    [Display(Name = "容器种类"),StringLength(50)]
    public string BoxKind { get; set; } = "";
    [Display(Name = "日期"), DataType(DataType.Date), DisplayFormat(DataFormatString = "yyyy-MM-dd")]
    public DateTime ProductTime { get; set; } = DateTime.Today;
    [StringLength(50), Display(Name = "作业")]
    public string Worker { get; set; } = "";
    [StringLength(50), Display(Name = "计划")]
    public string PlanId { get; set; } = "";
    [StringLength(50), Display(Name = "工程")]
    public string TaskId { get; set; } = "";
    [StringLength(50)]
    public string PackNo { get; set; }
    [StringLength(50)]
    public string DeliveryId { get; set; }= "";
}

public class BoxLogModel
{
    [Display(Name = "箱号"), StringLength(50)]
    public string BoxId { get; set; }
    [Display(Name = "位置变动")]
    public string PlaceLog { get; set; }
    [Key, StringLength(50)]
    public string LogId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
    [Display(Name = "内容变动")]
    public string ContentLog { get; set; }
    [Display(Name = "日志时间")]
    public DateTime LogTime { get; set; } = DateTime.Now;
    [StringLength(50), Display(Name = "作业")]
    public string Worker { get; set; }
    [StringLength(50)]
    public string DeliveryId { get; set; }
}
