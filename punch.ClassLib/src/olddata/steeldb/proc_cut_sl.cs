/*
 * Rows with caller-assigned ids that give, for a required proc_id and a split_index, an sl_index
 * and sl_count plus an int customer_order_id.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 初扎切分规则 */
public class proc_cut_sl
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int id { get; set; }

    [Required]
    [StringLength(50)]
    public string proc_id { get; set; }

    public int split_index { get; set; }

    public int sl_index { get; set; }

    public int sl_count { get; set; }

    public int customer_order_id { get; set; }
}
