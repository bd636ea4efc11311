/*
 * Lookup table whose single keyed column lists each currency name once.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_currency
{
    [Key]
    [StringLength(50)]
    public string currency_name { get; set; }

}
