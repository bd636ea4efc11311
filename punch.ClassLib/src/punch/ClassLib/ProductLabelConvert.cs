/*
 * Maps a required ProductKind key to a CarKind, BoxKind and ContentQuantity, which default to
 * null, null and 0.
 */
using System.ComponentModel.DataAnnotations;

namespace punch.ClassLib
{
    public class ProductLabelConvert
    {
        [Key]
        [StringLength(50)]
        [Required]
        public string ProductKind { get; set; }
        [StringLength(50)]
        public string CarKind { get; set; }
        [StringLength(50)]
        public string BoxKind { get; set; }
        public int ContentQuantity { get; set; }
    }
}
