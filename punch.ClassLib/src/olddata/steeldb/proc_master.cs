/*
 * Describes one row keyed by proc_id, a string of up to 50 characters, with optional author,
 * cos_date, memo and status values.
 */
using System;
using System.ComponentModel.DataAnnotations;

#nullable disable

namespace olddata.steeldb
{
    public class proc_master
    {
        [Key]
        [StringLength(50)]
        public string proc_id { get; set; }
        [StringLength(50)]
        public string author { get; set; }
        public DateTime? cos_date { get; set; }
        [StringLength(100)]
        public string memo { get; set; }
        public int? status { get; set; }
    }
}
