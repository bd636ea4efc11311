/*
 * Outbound header keyed by out_id that implements INotifyPropertyChanged for data binding; four
 * NotMapped counters hold in-memory values that are never saved.
 */
namespace olddata.steeldb;

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class out_master : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Calls subscribers only if any are attached; the auto-properties here never call it, so a
    /// change is announced only when code passes the property name itself.
    /// </summary>
    public void RaisePropertyChanged(string propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Key]
    [StringLength(50)]
    public string out_id { get; set; }

    [Required]
    [StringLength(50)]
    public string author { get; set; }

    public DateTime? validity { get; set; }

    [Required]
    [StringLength(50)]
    public string customer { get; set; }

    /// <summary>
    /// Allows 50 characters, while code_destination.destination allows 100.
    /// </summary>
    [StringLength(50)]
    public string destination { get; set; }

    [StringLength(50)]
    public string trans_corp { get; set; }

    [StringLength(50)]
    public string driver { get; set; }

    [StringLength(50)]
    public string car_no { get; set; }

    public decimal trans_amount { get; set; }

    public decimal out_amount { get; set; }

    [StringLength(50)]
    public string pay_id { get; set; }

    [StringLength(100)]
    public string memo { get; set; }

    [StringLength(50)]
    public string in_check_id { get; set; }

    /* 0:挂单 1:装车 2:出门放行 3:取消 */
    public int status { get; set; }

    /// <summary>
    /// NotMapped means this is never read from or written to the database, so after a load it stays
    /// 0 until code sets it; the same holds for Quantity, Weight and Count.
    /// </summary>
    [NotMapped]
    public int Scaned { get; set; }

    [NotMapped]
    public int Quantity { get; set; }

    [NotMapped]
    public int Weight { get; set; }

    [NotMapped]
    public int Count { get; set; }
}
