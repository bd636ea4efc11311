/*
 * Defines the BOM header, a standardised coil record, a finish record with computed output
 * figures, parameter holders for several line kinds and a waste record. BomId and FinishId default
 * to a new GUID with its dashes removed, so every fresh instance gets a distinct 32-character id.
 * NotMapped fields live only in memory and are never loaded or saved with their row. The only
 * logic sits in CoilFinish's read-only properties, which derive output, yield, day and week from
 * its stored counts, Unit and CreateTime.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public class BomInfoModel
    {
        // 基础档案字段
        [Key]
        [StringLength(50)]
        public string BomId { get; set; } = System.Guid.NewGuid().ToString().Replace("-", "");
        // 成品类型
        [StringLength(50)]
        public string ProductKind { get; set; }
        // BOM选择的成品
        [StringLength(50)]
        public string ProductNo { get; set; }
        // 客户名称
        [StringLength(50)]
        public string CustomerId { get; set; }
        [Display(Name = "容器类型")]
        [StringLength(50)]
        public string BoxKind { get; set; } = "";
        [StringLength(50)]
        public string CarKind { get; set; }
        public bool Correction { get; set; } = false;
        public int PackQuantity { get; set; } = 0;
        /// <summary>
        /// Procs and BomProcs start as empty arrays, so callers can enumerate them without a null
        /// check. BomProcs stays empty until code fills it, because it is never loaded.
        /// </summary>
        public string[] Procs { get; set; } = new string[] { };
        [NotMapped]
        public bool Expand { get; set; } = false;
        [NotMapped]
        public BomProcInfo[] BomProcs { get; set; } = new BomProcInfo[] { };
    }

    /// <summary>
    /// 所有线别的标准化字段
    /// </summary>
    public class BomCoil
    {
        /// <summary>
        /// PackNo, the coil key, has no default and must be set before the coil is stored.
        /// </summary>
        [Key]
        [StringLength(50)]
        [Display(Name = "捆包号")]
        public string PackNo { get; set; }
        [StringLength(50)]
        public string 原材信息编号 { get; set; }
        public string Grade { get; set; }
        /// <summary>
        /// N1 shows thickness with one decimal; width and length use N0 and show no decimals.
        /// </summary>
        [DisplayFormat(DataFormatString = "N1")]
        public double Thick { get; set; }
        [DisplayFormat(DataFormatString = "N0")]
        public double Width { get; set; }
        [DisplayFormat(DataFormatString = "N0")]
        public double Length { get; set; }
        /// <summary>
        /// Quantity and RemainingQuantity both start at 1, so a new coil begins with its remaining
        /// count equal to its count.
        /// </summary>
        [Display(Name = "数量")]
        [DisplayFormat(DataFormatString = "N0")]
        public int Quantity { get; set; } = 1;
        [Display(Name = "余数")]
        [DisplayFormat(DataFormatString = "N0")]
        public int RemainingQuantity { get; set; } = 1;
        [Display(Name = "重量")]
        public double Weight { get; set; }
        /// <summary>
        /// Remaining is a concurrency token: an update to this coil is checked against the
        /// Remaining value read earlier, so two writers changing it at once conflict instead of one
        /// silently overwriting the other. It starts at 0, not at Weight.
        /// </summary>
        [Display(Name = "余重")]
        [ConcurrencyCheck]
        public double Remaining { get; set; }
        [Display(Name = "钢卷号")]
        public string CoilNo { get; set; }
        [Display(Name = "零件号")]
        public string ProcPartId { get; set; }
        public string Contract { get; set; }
        public string Standard { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// InTime defaults to today at midnight, while CoilFinish.CreateTime below takes the
        /// current time of day.
        /// </summary>
        public System.DateTime InTime { get; set; } = System.DateTime.Today;
        public System.DateTime? FinishTime { get; set; }
        [StringLength(50)]
        public string TaskId { get; set; } = "";
        /// <summary>
        /// These three default to empty strings and are filled only in memory.
        /// </summary>
        [NotMapped]
        public string CarKind { get; set; } = "";
        [NotMapped]
        public string CustomerId { get; set; } = "";
        [NotMapped]
        public string PartName { get; set; } = "";  // 显示零件名称
    }

    public class CoilFinish
    {
        [Key]
        [StringLength(50)]
        public string FinishId { get; set; } = System.Guid.NewGuid().ToString().Replace("-", "");
        public System.DateTime CreateTime { get; set; } = System.DateTime.Now;
        [StringLength(50)]
        public string Creator { get; set; } = "";
        [StringLength(50)]
        public string Worker { get; set; } = "";
        [StringLength(50)]
        public string LineKind { get; set; } = "";
        [StringLength(50)]
        public string Machine { get; set; } = "";
        [StringLength(50)]
        public string ProcId { get; set; } = "";
        [StringLength(50)]
        public string PlanId { get; set; } = "";
        [StringLength(50)]
        public string TaskId { get; set; } = "";
        public int SubTask { get; set; } = 0;
        [StringLength(50)]
        public string CarNo { get; set; } = "";
        [StringLength(50)]
        public string CustomerId { get; set; } = "";
        [StringLength(50)]
        public string PackNo { get; set; } = "";
        public int Quantity { get; set; }
        public int Waste { get; set; } = 0;
        public int Defective { get; set; } = 0;
        public int Polish { get; set; } // 修磨重量
        /// <summary>
        /// OutWeight subtracts Defective and Waste from Polish in integer arithmetic before
        /// widening to double; for Polish 100, Defective 15 and Waste 5 it is 80.
        /// </summary>
        [NotMapped]
        public double OutWeight => Polish - Defective - Waste;
        [NotMapped]
        public int Day => CreateTime.Day;
        /// <summary>
        /// Week counts Monday-started weeks, with week 1 beginning on the first day of the year; if
        /// a year starts on a Wednesday, the following Monday opens week 2. Day is the day of the
        /// month.
        /// </summary>
        [NotMapped]
        public int Week => System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(CreateTime, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday);
        public double Unit { get; set; } = 0; //出勤工时
        /// <summary>
        /// Yield returns 0 unless Unit, Quantity and OutWeight are all non-zero; the OutWeight
        /// check keeps the divisor, which equals OutWeight, from being zero. For example, Quantity
        /// 40, Unit 2 and OutWeight 80 give 40 × 100 × 2 / 80 = 100.
        /// </summary>
        [NotMapped]
        public double Yield => Unit != 0 && Quantity != 0 && OutWeight != 0 ? Quantity * 100d * Unit / (Polish - Waste - Defective) : 0;
        public string[] BoxOut { get; set; } = new string[] { };
    }

    /// <summary>
    /// BomAuto, BomManual, BomWelding, BomTap and BomAssembly all carry Efficiency and LineKind but
    /// share no base type.
    /// </summary>
    public class BomAuto
    {
        [StringLength(50)]
        public string Mold { get; set; }   // 模具编号
        public enum_pieces Pieces { get; set; }    // 本次拼数
        public int Efficiency { get; set; } = 0;     // 人员效率
        [StringLength(50)]
        public string LineKind { get; set; }
    }


    /// <summary>
    /// 手工下料BOM自动参数
    /// </summary>
    public class BomManual
    {
        public enum_pieces Pieces { get; set; }   // 拼数， 1拼  2拼
        public int WorkCount { get; set; } = 0;  // 共下料数量
        public int Efficiency { get; set; } = 0;     // 人员效率
        [StringLength(50)]
        public string LineKind { get; set; }
    }

    /// <summary>
    /// 成品电焊线别BOM自动参数
    /// </summary>
    public class BomWelding
    {
        [StringLength(50)]
        public string ProductKind { get; set; }      // 电焊产品类型
        [StringLength(50)]
        public string Nut { get; set; }
        [StringLength(50)]
        public string ParentKind { get; set; }       // 电焊下料类型
        public int Point { get; set; } = 0; // 焊点数
        public int Efficiency { get; set; }     // 人员效率
        [StringLength(50)]
        public string LineKind { get; set; }
    }

    /// <summary>
    /// 成品攻牙线别BOM自动参数
    /// </summary>
    public class BomTap
    {
        public int Efficiency { get; set; } = 0;     // 人员效率
        [StringLength(50)]
        public string LineKind { get; set; }
    }
    /// <summary>
    /// 组装线别BOM自动参数
    /// </summary>
    public class BomAssembly
    {
        [StringLength(50)]
        public string Accessories { get; set; }      // 附件
        [StringLength(50)]
        public string ProductKind { get; set; }      // 组装产品类型
        public int Efficiency { get; set; }     // 人员效率
        [StringLength(50)]
        public string LineKind { get; set; }
    }

    /// <summary>
    /// BOM标准化的损耗
    /// </summary>
    public class BomWaste
    {
        /// <summary>
        /// All four values are plain doubles that default to 0; nothing here ties a waste value to
        /// its weight.
        /// </summary>
        public double ParentWeigth { get; set; }
        public double ParentWaste { get; set; }
        public double ProductWeigth { get; set; }
        public double ProductWaste { get; set; }
    }
}
