/*
 * Spec lookup keyed by spec, where each spec must name an item and carries a required density, an
 * optional zin and a fin_spec text.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_spec
{
    [Key]
    [StringLength(50)]
    public string spec { get; set; }

    [Required]
    [StringLength(50)]
    public string item { get; set; }

    public decimal density { get; set; }

    public decimal? zin { get; set; }

    [StringLength(50)]
    public string describe { get; set; }

    [StringLength(50)]
    public string fin_spec { get; set; }

}
