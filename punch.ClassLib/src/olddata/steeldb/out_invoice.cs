/*
 * Invoice row keyed by sales_id, with customer, weight, amount, vat, adjust, in_type and currency,
 * and an optional invoice number and date.
 */
namespace olddata.steeldb;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class out_invoice
{
    /// <summary>
    /// Same 50-character limit as press_stock.sales_id.
    /// </summary>
    [Key]
    [StringLength(50)]
    public string sales_id { get; set; }

    [Required]
    [StringLength(50)]
    public string author { get; set; }

    [Required]
    [StringLength(50)]
    public string customer { get; set; }

    public decimal weight { get; set; }

    public decimal amount { get; set; }

    [StringLength(50)]
    public string invoice_no { get; set; }

    public DateTime? invoice_date { get; set; }

    public decimal vat { get; set; }

    public int invoice_calc { get; set; }

    public decimal adjust { get; set; }

    [Required]
    [StringLength(50)]
    public string in_type { get; set; }

    public bool need { get; set; }

    /// <summary>
    /// Required and capped at three characters, while code_currency.currency_name allows 50.
    /// </summary>
    [Required]
    [StringLength(3)]
    public string currency { get; set; }

}
