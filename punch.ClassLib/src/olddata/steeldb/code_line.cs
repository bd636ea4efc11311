/*
 * Line record keyed by line_id, with method, name, speed, max_width and printer columns.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_line
{
    [Key]
    [StringLength(50)]
    public string line_id { get; set; }

    [StringLength(50)]
    public string line_method { get; set; }

    [StringLength(50)]
    public string line_name { get; set; }

    /// <summary>
    /// Non-nullable int, so a row always has a speed (0 when never set), while max_width may be
    /// null.
    /// </summary>
    public int speed { get; set; }

    public decimal? max_width { get; set; }

    [StringLength(50)]
    public string printer { get; set; }

}
