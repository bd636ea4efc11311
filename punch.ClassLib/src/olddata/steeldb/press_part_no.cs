/*
 * Part record keyed by part_no, with item, spec, sizes, storage and box rules, unit weight and a
 * sample image.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class press_part_no
{
    [Key]
    [StringLength(50)]
    public string part_no { get; set; }

    /* 详细品种 */
    [StringLength(50)]
    public string item { get; set; }

    /* 规格 */
    [StringLength(50)]
    public string spec { get; set; }

    /// <summary>
    /// Size columns are nullable here, unlike the non-nullable sizes in customer_order_detail.
    /// </summary>
    public decimal? thick { get; set; }

    public decimal? width { get; set; }

    public decimal? length { get; set; }

    /* 存储方式 整卷 开平 倒剪 */
    [StringLength(50)]
    public string car_kind { get; set; }

    /* 冲压件展开的工序数量 */
    public int proc_count { get; set; }

    /* 单重 */
    public decimal unit_weight { get; set; }

    /* 包装的名称 */
    [StringLength(50)]
    public string box_kind { get; set; }

    /* 包装规则 */
    public int box_max { get; set; }

    /// <summary>
    /// Raw bytes in a SQL Server image column; null when no sample is stored.
    /// </summary>
    [Column(TypeName = "image")]
    public byte[] sample { get; set; }

}
