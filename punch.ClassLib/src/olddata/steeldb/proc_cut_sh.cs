/*
 * Like proc_cut, but with an sl_string in place of method_string and an int customer_order_id.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 倒剪切分 */
public class proc_cut_sh
{
    /// <summary>
    /// Not database-generated; callers supply id.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int id { get; set; }

    public int material_index { get; set; }

    public int split_index { get; set; }

    [StringLength(300)]
    public string sl_string { get; set; }

    public decimal cut_length { get; set; }

    public int cut_quantity { get; set; }

    public decimal cut_weight { get; set; }

    public int customer_order_id { get; set; }
}
