/*
 * One row per yymm value, since yymm is the key, each with a required author.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class fin_close
{
    [Key]
    [StringLength(6)]
    public string yymm { get; set; }

    [Required]
    [StringLength(50)]
    public string author { get; set; }

}
