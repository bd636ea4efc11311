/*
 * Records one product row keyed by material_index. It links to a proc_master through the
 * proc_master navigation, and optionally to a customer order through customer_order_id and
 * customer_order_detail. It carries a required spec, non-nullable dimensions, quantity and weight,
 * and optional progress, timing, packing and method text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace olddata.steeldb
{
    public class proc_product
    {
        /// <summary>
        /// The key is not generated by the database, so the creator must supply a unique
        /// material_index.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int material_index { get; set; }
        public int product_index { get; set; }
        public int split_index { get; set; }
        [Required]
        [StringLength(50)]
        public string proc_id { get; set; }
        public int? progress { get; set; }
        [StringLength(50)]
        public string proc_method { get; set; }
        public int? proc_time { get; set; }
        [Required]
        [StringLength(50)]
        public string spec { get; set; }
        /// <summary>
        /// thick, width, length, quantity, weight and Status are non-nullable and default to 0 when
        /// unset, unlike the nullable pack and timing fields.
        /// </summary>
        public decimal thick { get; set; }
        public decimal width { get; set; }
        public decimal length { get; set; }
        public int quantity { get; set; }
        public decimal weight { get; set; }
        public int? customer_order_id { get; set; }
        [StringLength(300)]
        public string tolerance { get; set; }
        public DateTime? start_time { get; set; }
        public DateTime? end_time { get; set; }
        public int Status { get; set; }
        [StringLength(50)]
        public string line_code { get; set; }
        public int? split { get; set; }
        [StringLength(50)]
        public string pack_code { get; set; }
        public decimal? pack_max_weight { get; set; }
        [StringLength(50)]
        public string pack_source { get; set; }
        public int? pack_quantity { get; set; }
        [StringLength(300)]
        public string method_string { get; set; }

        /// <summary>
        /// Both navigations are virtual, so a derived type can override them; proc_master's key has
        /// the same name, proc_id, as this class's required field.
        /// </summary>
        public virtual customer_order_detail customer_order_detail { get; set; }
        public virtual proc_master proc_master { get; set; }
    }
}
