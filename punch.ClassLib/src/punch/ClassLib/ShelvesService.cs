/*
 * A shelf listing the box ids at a place, and a three-level stock tree of customer, car kind and
 * part entries. Each level's Filter concatenates lower-cased text for searching.
 */
using System.ComponentModel.DataAnnotations;
namespace punch.ClassLib;

public class ShelvesModel
{
    [Display(Name = "货架"), StringLength(50), Key]
    public string ShelvesId { get; set; }
    [Display(Name = "库区"), StringLength(50)]
    public string LineKind { get; set; } = "";
    [Display(Name = "库位"), StringLength(50)]
    public string Place { get; set; } = "";
    [Display(Name = "箱号")]
    public string[] BoxId { get; set; } = new string[0];
}
public class StockTree
{
    public string CustomerId { get; set; } = "";
    /// <summary>
    /// Appends every car's Filter to the customer id; for example, customer "C1" with car "Ab"
    /// holding part "P" from library "L" gives "c1abpl".
    /// </summary>
    public string Filter { get => CustomerId.ToLower() + string.Join("", CarKind.Select(p => p.Value.Filter).ToArray()).ToLower(); }
    public Dictionary<string, StockTreeCar> CarKind { get; set; } = new Dictionary<string, StockTreeCar>();
}
public class StockTreeCar
{
    public string Carkind { get; set; } = "";
    public Dictionary<string, StockTreeList> list { get; set; } = new Dictionary<string, StockTreeList>();
    /// <summary>
    /// A null PartName or LibraryName adds nothing, because string concatenation treats null as
    /// empty.
    /// </summary>
    public string Filter { get => Carkind.ToLower() + string.Join("", list.Values.Select(p => p.PartName + p.LibraryName).ToArray()).ToLower(); }
}
public class StockTreeList
{
    public string[] PartIds { get; set; } = new string[0];
    public string ProcPartId { get; set; }
    public string PartName { get; set; }
    public string LibraryName { get; set; }
    public string ProductKind { get; set; }
    public int Quantity { get; set; }
    public double LineQuantity { get; set; }
}
