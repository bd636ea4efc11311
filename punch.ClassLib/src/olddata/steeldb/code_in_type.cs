/*
 * Single-column lookup listing each in_type value once; the in_type columns elsewhere use the same
 * 50-character length.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_in_type
{
    [Key]
    [StringLength(50)]
    public string in_type { get; set; }

}
