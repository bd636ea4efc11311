/*
 * Lookup keyed by code_name rather than code_id, so names are unique while code_id values may
 * repeat.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class press_code
{
    [StringLength(50)]
    public string code_id { get; set; }

    [Key]
    [StringLength(50)]
    public string code_name { get; set; }

}
