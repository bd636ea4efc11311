/*
 * Stores one return keyed by return_id, with a required customer and author, transport details,
 * decimal trans_amount and returned_invoice values, an int status and an optional confirm time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace olddata.steeldb
{
    public class return_master
    {
        [Key]
        [StringLength(50)]
        public string return_id { get; set; }
        [Required]
        [StringLength(50)]
        public string customer { get; set; }
        [Required]
        [StringLength(50)]
        public string author { get; set; }
        [StringLength(50)]
        public string trans_corp { get; set; }
        public decimal trans_amount { get; set; }
        [StringLength(50)]
        public string car_no { get; set; }
        public decimal returned_invoice { get; set; }
        public int status { get; set; }
        /// <summary>
        /// Apart from the strings, confirm is the only nullable field: a row with no confirm time
        /// keeps it null, while status and the amounts default to 0 when unset.
        /// </summary>
        public DateTime? confirm { get; set; }
    }
}
