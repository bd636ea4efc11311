/*
 * Holds one record keyed by 简称. Every column is capped at 50 characters and starts as an empty
 * string rather than null.
 */
using System.ComponentModel.DataAnnotations;

namespace punch.ClassLib
{
    public class 协力社
    {
        [Key]
        [StringLength(50)]
        public string 简称 { get; set; } = "";
        [StringLength(50)]
        public string 库位 { get; set; } = "";
        [StringLength(50)]
        public string 生产线 { get; set; } = "";
        [StringLength(50)]
        public string 全称 { get; set; } = "";
    }
}
