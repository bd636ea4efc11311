/*
 * Balance row per period and customer, with balance, weight, delivery, invoice and cash totals in
 * a currency.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 对账表 */
public class fin_balance
{
    /// <summary>
    /// Not generated by the database; callers assign id before insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int id { get; set; }

    [Required]
    [StringLength(6)]
    public string yymm { get; set; }

    [Required]
    [StringLength(50)]
    public string customer { get; set; }

    public decimal balance { get; set; }

    public decimal weight { get; set; }

    public decimal delivery { get; set; }

    public decimal invoice { get; set; }

    public decimal cash { get; set; }

    /// <summary>
    /// At most three characters, while code_currency.currency_name allows 50.
    /// </summary>
    [StringLength(3)]
    public string currency { get; set; }

}
