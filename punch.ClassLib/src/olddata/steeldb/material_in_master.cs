/*
 * Receipt header keyed by in_id, holding customer, packing list, transport details, status and
 * confirm date, with Display and Editable hints for UI code.
 */
namespace olddata.steeldb;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 材料入库单 */
public class material_in_master
{
    [Key]
    [StringLength(50)]
    [Editable(false)]
    public string in_id { get; set; }

    [StringLength(50)]
    [Display(Name = "客户")]
    public string customer { get; set; }

    [StringLength(50)]
    [Display(Name = "pklist", AutoGenerateField = false)]
    public string packing_list { get; set; }

    [StringLength(50)]
    [Editable(false)]
    public string author { get; set; }

    [StringLength(50)]
    public string trans_corp { get; set; }

    public decimal trans_amount { get; set; }

    [StringLength(50)]
    [Display(Name = "车牌")]
    public string car_no { get; set; }

    public enum_status status { get; set; }

    /// <summary>
    /// Only a display hint to show the date part; a stored time part is kept.
    /// </summary>
    [DataType(DataType.Date)]
    public DateTime? confirm { get; set; }

}
