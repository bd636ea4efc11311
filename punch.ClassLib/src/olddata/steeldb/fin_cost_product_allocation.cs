/*
 * Same shape as fin_cost_material_allocation: yymm, allocation_name and allocation_to are
 * required, with a non-null allocation_amount.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 成品分摊 */

public class fin_cost_product_allocation
{
    public int id { get; set; }

    [Required]
    [StringLength(6)]
    public string yymm { get; set; }

    [Required]
    [StringLength(50)]
    public string allocation_name { get; set; }

    [Required]
    [StringLength(50)]
    public string allocation_to { get; set; }

    public decimal allocation_amount { get; set; }

}
