/*
 * Bill record keyed by chit_no, recording customer, amount, date, bank, cheque, author and memo.
 */
namespace olddata.steeldb;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class fin_bill
{
    [Key]
    [StringLength(50)]
    public string chit_no { get; set; }

    [Required]
    [StringLength(50)]
    public string customer { get; set; }

    /// <summary>
    /// Optional and capped at three characters, unlike out_invoice.currency, which is required.
    /// </summary>
    [StringLength(3)]
    public string currency { get; set; }

    public decimal amount { get; set; }

    /// <summary>
    /// Non-nullable, so every bill has a date.
    /// </summary>
    public DateTime fin_date { get; set; }

    [StringLength(50)]
    public string bank { get; set; }

    [StringLength(50)]
    public string cheque { get; set; }

    [Required]
    [StringLength(50)]
    public string author { get; set; }

    [StringLength(200)]
    public string memo { get; set; }

}
