/*
 * Stores one pack keyed by pack_id with a required pack_code, two length-and-count pairs and an
 * optional pack_date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace olddata.steeldb
{
    public class proc_pack
    {
        [Key]
        [StringLength(50)]
        public string pack_id { get; set; }
        [Required]
        [StringLength(50)]
        public string pack_code { get; set; }
        /// <summary>
        /// These four values are non-nullable, so an unset value is stored as 0 rather than as
        /// missing.
        /// </summary>
        public decimal hLength { get; set; }
        public int hCount { get; set; }
        public decimal vLength { get; set; }
        public int vCount { get; set; }
        public DateTime? pack_date { get; set; }
    }
}
