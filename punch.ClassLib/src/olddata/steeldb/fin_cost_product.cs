/*
 * Same columns as fin_cost_material plus length, giving weight and amount per yymm, in_type, spec,
 * size, factory and kind.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 产成品初扎 */

public class fin_cost_product
{
    /// <summary>
    /// No DatabaseGenerated attribute, so id assignment follows the mapping's default, as in
    /// fin_cost_material.
    /// </summary>
    public int id { get; set; }

    [Required]
    [StringLength(6)]
    public string yymm { get; set; }

    [Required]
    [StringLength(50)]
    public string in_type { get; set; }

    [Required]
    [StringLength(50)]
    public string spec { get; set; }

    public decimal thick { get; set; }

    public decimal width { get; set; }

    public decimal length { get; set; }

    [Required]
    [StringLength(50)]
    public string factory { get; set; }

    public decimal weight { get; set; }

    public decimal amount { get; set; }

    /* 原料品种 */
    [Required]
    [StringLength(50)]
    public string kind { get; set; }

}
