/*
 * Keyed destination list in which each destination string appears once and belongs to exactly one
 * required customer.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_destination
{
    /// <summary>
    /// Allows 100 characters, while out_master.destination allows only 50.
    /// </summary>
    [Key]
    [StringLength(100)]
    public string destination { get; set; }

    [Required]
    [StringLength(50)]
    public string customer { get; set; }

}
