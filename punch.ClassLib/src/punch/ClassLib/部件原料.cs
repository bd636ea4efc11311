/*
 * Keys each 部件 to its 原料, 产品 and 料片 values; all four default to empty strings rather than null.
 */
using System.ComponentModel.DataAnnotations;

namespace punch.ClassLib {
    public class 部件原料 {
        [Key]
        [StringLength(50)]
        public string 部件 { get; set; } = "";
        [StringLength(50)]
        public string 原料 { get; set; } = "";
        [StringLength(50)]
        public string 产品 { get; set; } = "";
        [StringLength(50)]
        public string 料片 { get; set; } = "";
    }
}
