/*
 * Pairs a required proc_id with split_index, cut_count and a customer_order_id, and exposes a
 * virtual customer_order_detail navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace olddata.steeldb
{
    public class proc_method
    {
        /// <summary>
        /// The id is not generated by the database, so whoever creates a row must assign a unique
        /// value; if left unset it stays 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }
        [Required]
        [StringLength(50)]
        public string proc_id { get; set; }
        public int split_index { get; set; }
        public int customer_order_id { get; set; }
        public int cut_count { get; set; }

        public virtual customer_order_detail customer_order_detail { get; set; }
    }
}
