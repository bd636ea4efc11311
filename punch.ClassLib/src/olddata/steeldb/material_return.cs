/*
 * Return header keyed by return_id, with a required author and customer and an int status that
 * defaults to 0.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 退库 */
public class material_return
{
    [Key]
    [StringLength(50)]
    public string return_id { get; set; }

    [Required]
    [StringLength(50)]
    public string author { get; set; }

    [Required]
    [StringLength(50)]
    public string customer { get; set; }

    public int status { get; set; }

}
