/*
 * Models for a delivery header and for its per-box detail lines, linked by DeliveryId. The header
 * also holds unstored per-item quantity and piece-count fields for callers to fill in.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib;
public class DeliveryModel
{
    [Key, StringLength(50)]
    public string DeliveryId { get; set; } = "";
    [StringLength(50)]
    public string Creator { get; set; }
    public DateTime CreateTime { get; set; } = DateTime.Now;
    [StringLength(50)]
    public string Worker { get; set; }
    [StringLength(50)]
    public string CarNo { get; set; }
    public DateTime? DeliveryTime { get; set; }
    /// <summary>
    /// Defaults to midnight today, while CreateTime keeps the full current time.
    /// </summary>
    public DateTime 交货日期 { get; set; } = DateTime.Today;
    [StringLength(50)]
    public string CustomerId { get; set; }
    /// <summary>
    /// NotMapped keeps this out of the table; it starts empty, keyed by string.
    /// </summary>
    [NotMapped]
    public Dictionary<string, int> Quantity { get; set; } = new Dictionary<string, int>();
    [NotMapped]
    public int 件数 { get; set; }
    public string 目的地 { get; set; } = "";
    public string 班次 { get; set; } = "白班";
}
public class DeliveryDetail
{
    [Display(Name = "箱号"), StringLength(50)]
    public string BoxId { get; set; } = "";
    [StringLength(50)]
    public string BoxKind { get; set; } = "";
    [Key, StringLength(50)]
    public string Id { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
    [StringLength(50)]
    public string DeliveryId { get; set; }
    [StringLength(50)]
    public string ProcPartId { get; set; }
    public int Quantity { get; set; }
    public int 容量 { get; set; }
    public string 备注 { get; set; }
}
