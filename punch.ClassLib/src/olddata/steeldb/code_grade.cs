/*
 * Lookup of grade values, each stored once as the key with an optional describe text of up to 50
 * characters.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_grade
{
    [Key]
    [StringLength(50)]
    public string grade { get; set; }

    [StringLength(50)]
    public string describe { get; set; }

}
