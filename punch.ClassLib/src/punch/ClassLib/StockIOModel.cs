/*
 * Records stock movements and stock summaries for parts. StockIOModel is one movement row, and its
 * two constructors build a row from a finish record and a part. The first tags the row "加工" and
 * the second "移库". Identity fields come from the part, while time, plan, worker and machine come
 * from the finish record. StockMMModel keeps one quantity per part, library and date. StockDDModel
 * keeps one day's Peroid, Quantity, Proc, Sales, Defective, Scraps and Stocks counters per part,
 * plus name fields that are shown but not stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public class StockIOModel : System.ComponentModel.INotifyPropertyChanged
    {
        [Key, StringLength(50), Display(Name = "序号")]
        public string StockId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        [StringLength(50), Display(Name = "箱号")]
        public string BoxId { get; set; } = "";//employee id or finishid || boxId

        [Display(Name = "部件")]
        public string ProcPartId { get; set; }
        [StringLength(50), Display(Name = "库区")]
        public string LineKind { get; set; }//线别
        [StringLength(50), Display(Name = "库位")]
        public string Place { get; set; }//库位1
        [StringLength(50), Display(Name = "品名")]
        public string ProductName { get; set; }
        [StringLength(50), Display(Name = "顾客")]
        public string CustomerId { get; set; }
        [StringLength(50), Display(Name = "车种")]
        public string CarKind { get; set; }
        [Display(Name = "生产日期")]
        public DateTime Time { get; set; } = DateTime.Now;
        [StringLength(50), Display(Name = "计划")]
        public string PlanId { get; set; }
        [StringLength(50)]
        public string TaskId { get; set; }
        [StringLength(50)]
        public string FinishId { get; set; }
        [StringLength(50), Display(Name = "作业")]
        public string Worker { get; set; }
        [StringLength(50), Display(Name = "机台")]
        public string Machine { get; set; }
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "数量")]
        public int Quantity { get; set; }
        [Display(Name = "数量")]
        public double Weight { get; set; }
        [StringLength(50)]
        public string DataKind { get; set; }//加工入库 加工出库 销售出库
        public string PackNo { get; set; }//从coil 传出的label no=>finishmodel
        /// <summary>
        /// Defaults to the text "[]" rather than null.
        /// </summary>
        public string 不良类型 { get; set; } = "[]";
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged(string e)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(e));
        }
        public StockIOModel() { }
        /// <summary>
        /// LineKind is the given Lib unless Lib is empty, in which case the part's own library is
        /// used. The finish record's PackNo is kept as Place. A zero Quantity or Weight means fall
        /// back: Quantity takes d.Quantity, and Weight becomes d.Quantity times part.Unit. For
        /// example, d.Quantity 200 with Unit 0.5 gives a Weight of 100.
        /// </summary>
        public StockIOModel(FinishModel d, BomPartModel part, int Quantity = 0, double Weight = 0, string Lib = "")
        {
            this.FinishId = d.FinishId;
            this.PlanId = d.PlanId;
            this.TaskId = d.TaskId;
            this.Worker = d.Worker;
            this.Machine = d.Machine;
            this.LineKind = Lib == "" ? part.LibraryName : Lib;
            this.DataKind = "加工";
            this.Place = d.PackNo;
            this.ProcPartId = part.ProcPartId;
            this.Quantity = Quantity == 0 ? d.Quantity : Quantity;
            this.Weight = Weight == 0 ? d.Quantity * part.Unit : Weight;
            this.CustomerId = part.CustomerId;
            this.CarKind = part.CarKind;
            this.ProductName = part.PartName;
            // Replaces the DateTime.Now default, so the row carries the finish record's creation
            // time.
            this.Time = d.CreateTime;
        }
        /// <summary>
        /// Every argument is required here. LineKind is always the part's library, Lib is stored as
        /// Place, and topart goes into TaskId instead of the finish record's task. Quantity and
        /// Weight use the same zero fallbacks as the other constructor.
        /// </summary>
        public StockIOModel(FinishModel d, BomPartModel part, int Quantity, double Weight, string Lib, string topart)
        {
            this.FinishId = d.FinishId;
            this.PlanId = d.PlanId;
            this.TaskId = topart;
            this.Worker = d.Worker;
            this.Machine = d.Machine;
            this.LineKind = part.LibraryName;
            this.DataKind = "移库";
            this.Place = Lib;
            this.ProcPartId = part.ProcPartId;
            this.Quantity = Quantity == 0 ? d.Quantity : Quantity;
            this.Weight = Weight == 0 ? d.Quantity * part.Unit : Weight;
            this.CustomerId = part.CustomerId;
            this.CarKind = part.CarKind;
            this.ProductName = part.PartName;
            this.Time = d.CreateTime;
        }
    }
    public class StockMMModel
    {
        [StringLength(50), Display(Name = "部件")]
        public string ProcPartId { get; set; }
        [StringLength(50), Display(Name = "库区")]
        public string LineKind { get; set; }//线别
        [Display(Name = "日期")]
        public DateTime Time { get; set; } = DateTime.Today;
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "数量"), ConcurrencyCheck]
        public int Quantity { get; set; }
    }
    public class StockDDModel
    {
        [StringLength(50), Display(Name = "部件")]
        public string ProcPartId { get; set; }
        [Display(Name = "日期")]
        public DateTime Time { get; set; } = DateTime.Today;

        /// <summary>
        /// Each counter in this row is a concurrency token, so a data layer that honours the
        /// attribute compares all of their original values when it saves an update.
        /// </summary>
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "期初"), ConcurrencyCheck]
        public int Peroid { get; set; }
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "加工"), ConcurrencyCheck]
        public int Quantity { get; set; }
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "投产"), ConcurrencyCheck]
        public int Proc { get; set; }
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "出库"), ConcurrencyCheck]
        public int Sales { get; set; }
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "不良"), ConcurrencyCheck]
        public int Defective { get; set; }
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "废弃"), ConcurrencyCheck]
        public int Scraps { get; set; }
        [DisplayFormat(DataFormatString = "N0"), Display(Name = "库存"), ConcurrencyCheck]
        public int Stocks { get; set; }
        /// <summary>
        /// These NotMapped name fields are not stored and start as empty strings, so they show
        /// blank until set.
        /// </summary>
        [Display(Name = "品名"), NotMapped]
        public string PartName { get; set; } = "";
        [Display(Name = "库区"), NotMapped]
        public string LibraryName { get; set; } = "";
        [Display(Name = "车种"), NotMapped]
        public string CarKind { get; set; } = "";
        [Display(Name = "顾客"), NotMapped]
        public string CustomerId { get; set; } = "";
        [NotMapped]
        public string PackNo { get; set; } = "";

    }
}
