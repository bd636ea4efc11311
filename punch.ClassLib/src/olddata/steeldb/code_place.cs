/*
 * Place lookup keyed by place_code; place_area is not part of the key, so many codes can share one
 * area.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_place
{
    [StringLength(50)]
    public string place_area { get; set; }

    [Key]
    [StringLength(50)]
    public string place_code { get; set; }

}
