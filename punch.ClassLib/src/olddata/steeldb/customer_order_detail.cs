/*
 * Order line under a customer order: order_id ties it to customer_order_master, and each line
 * gives spec, size, weight, tolerances and packing rules.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 客户订单子表 */
public class customer_order_detail
{
    /// <summary>
    /// The database does not generate id, so the caller must supply it before insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int id { get; set; }

    /// <summary>
    /// Same type and 50-character limit as customer_order_master.order_id.
    /// </summary>
    [Required]
    [StringLength(50)]
    public string order_id { get; set; }

    [Required]
    [StringLength(50)]
    public string spec { get; set; }

    public decimal thick { get; set; }

    public decimal width { get; set; }

    public decimal length { get; set; }

    public decimal weight { get; set; }

    /// <summary>
    /// tolerance_sl and tolerance_sh each allow 300 characters.
    /// </summary>
    [StringLength(300)]
    public string tolerance_sl { get; set; }

    [StringLength(300)]
    public string tolerance_sh { get; set; }

    [StringLength(50)]
    public string pack_code { get; set; }

    public decimal? pack_max_weight { get; set; }

    [StringLength(50)]
    public string pack_source { get; set; }

    public int? pack_quantity { get; set; }

    /* 客户规格 */
    [StringLength(50)]
    public string customer_spec { get; set; }

    /* 加工比例 */
    public decimal? proc_unit { get; set; }

    /* 厂家指定 */
    [StringLength(50)]
    public string customer_factory { get; set; }

}
