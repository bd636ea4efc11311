/*
 * Records one log entry: required key_name, author and operate text, each up to 50 characters, and
 * an op_date that cannot be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace olddata.steeldb
{
    public class steel_log
    {
        public int id { get; set; }
        [Required]
        [StringLength(50)]
        public string key_name { get; set; }
        [Required]
        [StringLength(50)]
        public string author { get; set; }
        [Required]
        [StringLength(50)]
        public string operate { get; set; }
        public DateTime op_date { get; set; }
    }
}
