/*
 * Packing lookup keyed by pack_code, with a name and a picture.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class code_pack
{
    [Key]
    [StringLength(50)]
    public string pack_code { get; set; }

    [StringLength(50)]
    public string pack_name { get; set; }

    /// <summary>
    /// Raw bytes in a SQL Server image column; null when none is stored.
    /// </summary>
    [Column(TypeName = "image")]
    public byte[] pack_img { get; set; }

}
