/*
 * Holds the values for one delivery label; ProcDate defaults to the day the object is created and
 * OrderDate to the day after.
 */
using System;
using System.ComponentModel.DataAnnotations;
using punch.ClassLib;

namespace punch.ClassLib
{
    /// <summary>
    /// 送货标签数据
    /// </summary>
    public class DeliveryLabel
    {
        [StringLength(13)]
        public string ProductKind { get; set; }
        public enum_worker Worker { get; set; }
        public int BoxQuantity { get; set; }
        public int ContentQuantity { get; set; }
        public int OrderId { get; set; }
        [DataType(DataType.Date)]
        public DateTime ProcDate { get; set; } = DateTime.Today;
        [DataType(DataType.Date)]
        public DateTime OrderDate { get; set; } = DateTime.Today.AddDays(1);
        /// <summary>
        /// Maker is padded with spaces to exactly 9 characters, its StringLength limit, so the
        /// 5-character default gains 4 trailing spaces.
        /// </summary>
        [StringLength(9)]
        public string Maker { get; set; } = "L1002".PadRight(9, ' ');
        public int PrintCount { get; set; } = 2;
        [StringLength(50)]
        public string ProcPartId { get; set; } = "";
    }
}
