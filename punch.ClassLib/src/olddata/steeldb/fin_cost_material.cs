/*
 * Cost row giving weight and amount per yymm, in_type, spec, thick, width, factory and kind, all
 * required.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 原料初扎 */
public class fin_cost_material
{
    /// <summary>
    /// Has no DatabaseGenerated attribute, unlike the ids marked None in fin_balance and proc_cut,
    /// so id assignment follows the mapping's default.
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
