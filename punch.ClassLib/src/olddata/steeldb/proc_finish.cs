/*
 * Holds one flat record with optional thick, width, length, quantity and weight values, index and
 * progress numbers, and text fields tied to a proc_id, material_id and product_id. It has no
 * methods, so all of its meaning lives in the stored values. Of the value-type fields, only
 * input_date is required. The other numbers and proc_date are nullable, so readers must handle
 * missing values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace olddata.steeldb
{
    public class proc_finish
    {
        /// <summary>
        /// String columns here are capped by StringLength, most at 50 characters; tolerance and
        /// real allow 300 for longer text.
        /// </summary>
        [StringLength(50)]
        public string id { get; set; }
        public DateTime input_date { get; set; }
        [StringLength(50)]
        public string line { get; set; }
        public DateTime? proc_date { get; set; }
        [StringLength(50)]
        public string author { get; set; }
        [StringLength(50)]
        public string material_id { get; set; }
        [StringLength(50)]
        public string proc_id { get; set; }
        /// <summary>
        /// progress and the four index fields are nullable ints, so a row can exist before any of
        /// them is assigned.
        /// </summary>
        public int? progress { get; set; }
        public int? product_index { get; set; }
        public int? cut_index { get; set; }
        public int? shear_index { get; set; }
        public int? material_index { get; set; }
        [StringLength(50)]
        public string product_type { get; set; }
        [StringLength(50)]
        public string spec { get; set; }
        public decimal? thick { get; set; }
        public decimal? width { get; set; }
        public decimal? length { get; set; }
        public int? quantity { get; set; }
        public decimal? weight { get; set; }
        [StringLength(50)]
        public string factory { get; set; }
        [StringLength(50)]
        public string product_id { get; set; }
        [StringLength(300)]
        public string tolerance { get; set; }
        [StringLength(300)]
        public string real { get; set; }
        [StringLength(50)]
        public string proc_u_id { get; set; }
        [StringLength(50)]
        public string customer { get; set; }
        public int? dia_in { get; set; }
        public int? dia_out { get; set; }
        [StringLength(50)]
        public string base_material { get; set; }
        [StringLength(50)]
        public string package_method { get; set; }
        public int? semi_index { get; set; }
    }
}
