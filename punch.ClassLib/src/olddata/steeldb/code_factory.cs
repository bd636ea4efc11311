/*
 * Factory record keyed by the factory code, holding name, address, contact details, an optional
 * founding date and three ability text fields.
 */
namespace olddata.steeldb;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_factory
{
    [Key]
    [StringLength(50)]
    public string factory { get; set; }

    /// <summary>
    /// class is a C# keyword, so the property is named _class and Column maps it back to the
    /// database column class.
    /// </summary>
    [Column("class")]
    [StringLength(50)]
    public string _class { get; set; }

    [StringLength(60)]
    public string mill_name { get; set; }

    /// <summary>
    /// Nullable, so a factory can be stored without a founding date.
    /// </summary>
    public DateTime? found_date { get; set; }

    [StringLength(60)]
    public string mill_address { get; set; }

    [StringLength(60)]
    public string corporation { get; set; }

    [StringLength(50)]
    public string homePage { get; set; }

    [StringLength(100)]
    public string main_product { get; set; }

    [StringLength(50)]
    public string ability1 { get; set; }

    [StringLength(50)]
    public string ability2 { get; set; }

    [StringLength(50)]
    public string ability3 { get; set; }

    [StringLength(50)]
    public string linkman { get; set; }

    [StringLength(50)]
    public string phone { get; set; }

    [StringLength(50)]
    public string fax { get; set; }

    [StringLength(50)]
    public string email { get; set; }

}
