/*
 * Per-period row tying a stock_id and an optional bl_id to a kind, with weight, amount,
 * material_index and proc_amount.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 成品期初 */

public class fin_cost_product_proc
{
    public int id { get; set; }

    [Required]
    [StringLength(6)]
    public string yymm { get; set; }

    [Required]
    [StringLength(50)]
    public string in_type { get; set; }

    [Required]
    [StringLength(50)]
    public string stock_id { get; set; }

    /// <summary>
    /// bl_id is the only optional text column here.
    /// </summary>
    [StringLength(50)]
    public string bl_id { get; set; }

    [Required]
    [StringLength(50)]
    public string kind { get; set; }

    public decimal weight { get; set; }

    public decimal amount { get; set; }

    /// <summary>
    /// Same name and type as proc_cut.material_index.
    /// </summary>
    public int material_index { get; set; }

    public decimal proc_amount { get; set; }
}
