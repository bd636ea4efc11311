/*
 * Each row, with a caller-assigned id, links material_index and split_index to a method_string and
 * to a cut length, quantity and weight.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 初扎切分原材料要求 */
public class proc_cut
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int id { get; set; }

    public int material_index { get; set; }

    [StringLength(300)]
    public string method_string { get; set; }

    public int split_index { get; set; }

    public decimal cut_length { get; set; }

    public int cut_quantity { get; set; }

    public decimal cut_weight { get; set; }

    /// <summary>
    /// Stored as a 50-character string, while proc_cut_sh and proc_cut_sl hold customer_order_id as
    /// an int.
    /// </summary>
    [StringLength(50)]
    public string customer_order_id { get; set; }

}
