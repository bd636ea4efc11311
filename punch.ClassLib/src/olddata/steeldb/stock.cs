/*
 * Describes one stock row mapped to the table named stock. It holds incoming and outgoing
 * identifiers and dates, dimensions, quantity and weight, order and processing links, and packing
 * and customs text. It implements INotifyPropertyChanged, but its auto-properties never raise the
 * event themselves; a change is announced only when a caller invokes RaisePropertyChanged with the
 * property name. Display and format attributes show dates as yyyy-MM-dd, quantity with no decimals
 * and weight with three.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

#nullable disable

namespace olddata.steeldb
{
    [Table("stock")]
    public class stock : INotifyPropertyChanged
    {
        /// <summary>
        /// Subscribers receive only the names passed to RaisePropertyChanged, so a change made
        /// through a setter reaches them only if the caller also calls that method.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the handler is null and the call does nothing; otherwise this
        /// instance is passed as the sender. The name is not checked against the real properties,
        /// so a misspelled name still fires.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [Key]
        [StringLength(50)]
        public string stock_id { get; set; }
        [StringLength(50)]
        public string in_id { get; set; }
        [Required]
        [StringLength(50)]
        public string in_type { get; set; }
        /// <summary>
        /// in_date and out_date are nullable, so a row can exist with neither set; DataType.Date
        /// marks them as date-only for display.
        /// </summary>
        [Display(Name = "入库日期")]
        [DisplayFormat(DataFormatString = "yyyy-MM-dd")]
        [DataType(DataType.Date)]
        public DateTime? in_date { get; set; }
        [StringLength(50)]
        public string customer { get; set; }
        [Required]
        [StringLength(50)]
        public string spec { get; set; }
        /// <summary>
        /// The base dimensions, quantity and weight are non-nullable, while the r_ dimensions and
        /// r_weight below are nullable and may stay empty.
        /// </summary>
        public decimal thick { get; set; }
        public decimal width { get; set; }
        public decimal length { get; set; }
        [Display(Name = "数量")]
        [DisplayFormat(DataFormatString = "N0")]
        public int quantity { get; set; }
        /// <summary>
        /// N3 shows weight with three decimal places, so 1.5 is displayed as 1.500.
        /// </summary>
        [Display(Name = "重量")]
        [DisplayFormat(DataFormatString = "N3")]
        public decimal weight { get; set; }
        [StringLength(50)]
        public string factory { get; set; }
        [StringLength(50)]
        public string bug { get; set; }
        public int? dia_out { get; set; }
        public int? dia_in { get; set; }
        [StringLength(50)]
        public string sales_id { get; set; }
        [StringLength(50)]
        public string out_id { get; set; }
        [Display(Name = "出库日期")]
        [DisplayFormat(DataFormatString = "yyyy-MM-dd")]
        [DataType(DataType.Date)]
        public DateTime? out_date { get; set; }
        public decimal? out_unit { get; set; }
        [StringLength(50)]
        public string place { get; set; }
        [StringLength(50)]
        public string bl_id { get; set; }
        public decimal? r_thick { get; set; }
        public decimal? r_width { get; set; }
        public decimal? r_length { get; set; }
        public decimal? r_weight { get; set; }
        public int? customer_order_id { get; set; }
        [StringLength(50)]
        public string base_id { get; set; }
        public decimal? unit { get; set; }
        [StringLength(50)]
        public string grade { get; set; }
        /// <summary>
        /// stock_type, in_type and spec are the only required text fields besides the key.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string stock_type { get; set; }
        [StringLength(200)]
        public string memo { get; set; }
        public int? status { get; set; }
        [StringLength(50)]
        public string author { get; set; }
        public DateTime? fin_date { get; set; }
        public int? proc_material_index { get; set; }
        public int? proc_progress { get; set; }
        [StringLength(50)]
        public string proc_line { get; set; }
        [StringLength(50)]
        public string pack_id { get; set; }
        [StringLength(50)]
        public string after_proc { get; set; }
        [StringLength(50)]
        public string customs { get; set; }
        [StringLength(300)]
        public string tolerance { get; set; }
        [StringLength(50)]
        public string part_no { get; set; }
        /// <summary>
        /// currency holds at most three characters.
        /// </summary>
        [StringLength(3)]
        public string currency { get; set; }
        [StringLength(50)]
        public string f_order_no { get; set; }
        [StringLength(50)]
        public string plan_line { get; set; }
    }
}
