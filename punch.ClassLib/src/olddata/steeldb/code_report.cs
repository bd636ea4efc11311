/*
 * Keyed by item, each row stores paper_width and paper_height as required ints, plus print_name
 * and item_name.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 打印格式 */
public class code_report
{
    [Key]
    [StringLength(30)]
    public string item { get; set; }

    /// <summary>
    /// Non-nullable like paper_height, so an unset size is stored as 0.
    /// </summary>
    public int paper_width { get; set; }

    public int paper_height { get; set; }

    [StringLength(100)]
    public string print_name { get; set; }

    [StringLength(50)]
    public string item_name { get; set; }

}
