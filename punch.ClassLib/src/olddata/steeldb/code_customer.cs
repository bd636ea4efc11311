/*
 * Customer master record in which every column is an optional string capped by StringLength, with
 * no required fields.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// No [Key] attribute is set here, so which column acts as the key is left to mapping convention or
/// configuration.
/// </summary>
public class code_customer
{
    [StringLength(50)]
    public string id { get; set; }

    [StringLength(50)]
    public string spell { get; set; }

    /// <summary>
    /// customer_name and address allow 60 characters; the other columns allow 50.
    /// </summary>
    [StringLength(60)]
    public string customer_name { get; set; }

    [StringLength(60)]
    public string address { get; set; }

    [StringLength(50)]
    public string email { get; set; }

    [StringLength(50)]
    public string bank { get; set; }

    [StringLength(50)]
    public string account { get; set; }

    [StringLength(50)]
    public string tax { get; set; }

    [StringLength(50)]
    public string tel { get; set; }

    [StringLength(50)]
    public string fax { get; set; }

    [StringLength(50)]
    public string linkman { get; set; }

    [StringLength(50)]
    public string label_id { get; set; }

}
