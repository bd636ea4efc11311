/*
 * One scheduled production task within a plan: its process, line, quantities, hourly efficiency
 * and time window. Constructors build a task from BOM process info, or from a task process plus a
 * plan, or backwards from a successor task, copying predecessor and successor process ids.
 * Duration and Durationd turn quantity divided by efficiency, plus the extra 附加 hours, into hours.
 * Setters do not raise change events; listeners hear of changes only when a caller invokes
 * RaisePropertyChanged.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib;
public class PlanTaskModel : INotifyPropertyChanged
{
    [StringLength(50), Key]
    public string TaskId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
    /// <summary>计划号
    /// </summary>
    [StringLength(50), Display(Name = "计划号")]
    public string PlanId { get; set; } = "";
    public string[] ParentProc { get; set; } = new string[0];
    public string[] NextProc { get; set; } = new string[0];
    [StringLength(50)]
    public string ProcId { get; set; } = "";
    [StringLength(50)]
    public string ProcPartId { get; set; } = "";
    /// <summary>
    /// 计划日期
    /// </summary>
    [Display(Name = "计划开始"), DataType(DataType.Date)]
    public DateTime PlanStart { get; set; } = DateTime.Today;
    [Display(Name = "实际开始")]
    public DateTime StartTime { get; set; } = DateTime.Today;
    [Display(Name = "线别")]
    [StringLength(50)]
    public string LineKind { get; set; }
    /// <summary>
    /// 计划每小时工作量
    /// </summary>
    [Display(Name = "效率")]
    public int Efficiency { get; set; } = 1;
    [Display(Name = "计划数")]
    public int PlanQuantity { get; set; }
    [Display(Name = "已完成")]
    public int FinishQuantity { get; set; }
    /// <summary>
    /// Integer percent, truncated; for example, 37 finished of 120 gives 3700 / 120 = 30.8, which
    /// becomes 30. A zero plan gives 0.
    /// </summary>
    public int Rate => PlanQuantity == 0 ? 0 : (int)((decimal)FinishQuantity * 100 / PlanQuantity);
    [StringLength(50)]
    public string ProductNo { get; set; }
    [StringLength(50)]
    public string CarKind { get; set; }
    /// <summary>开始时间计算结果为负的情况下往前排占用的小时，一般用于开始前准备工作</summary>
    public double 附加 { get; set; }
    /// <summary>生产物品类型，客户类型、生产物类型、流程编号标识符：x1_zd01（客户_生产物类型_流程编号），可以由不同产品属性组成</summary>
    [Display(Name = "品名")]
    public string ProductKind { get; set; } = "";
    [Display(Name = "结束")]
    public DateTime EndTime { get; set; } = DateTime.Today;
    /// <summary>
    /// Keyed by int and starts empty.
    /// </summary>
    public Dictionary<int, string> Workers { get; set; } = new Dictionary<int, string>();
    [Display(Name = "耗时")]
    public string Duration
    {
        get
        {
            if (Efficiency != 0)
            {
                // For example, 300 planned at 40 per hour plus 0.5 extra gives 8.0. A zero
                // efficiency falls back to the extra hours alone instead of dividing by zero.
                var r = ((double)PlanQuantity / (double)Efficiency) + 附加;
                return r.ToString("N1");
            }
            else
            {
                return $"{附加:N1}";
            }
        }
    }
    public double Durationd
    {
        get
        {
            if (Efficiency != 0)
            {
                // A positive 目标达成 replaces PlanQuantity; for example, a target of 200 at 50 per
                // hour gives 4 hours plus 附加.
                return ((double)(目标达成 > 0 ? 目标达成 : PlanQuantity) / (double)Efficiency) + 附加;
            }
            else
            {
                return 附加;
            }
        }
    }
    /// <summary>
    /// 序号
    /// </summary>
    public int PId { get; set; }

    public int POrder { get; set; }
    public int 目标达成 { get; set; }
    /// <summary>
    /// 产品添加颜色，画图用 
    /// </summary>
    [NotMapped]
    public string Color { get; set; } = "";
    /// <summary>
    /// 状态 计划、生产中、已结束，中止
    /// </summary>
    [StringLength(50)]
    public string Status { get; set; } = "计划";
    /// <summary>
    /// 画图标题
    /// </summary>
    [NotMapped]
    public string Title { get; set; }
    /// <summary>
    /// 右属性维护项目
    /// </summary>
    public BomCoil[] coils { get; set; } = new BomCoil[0];
    /// <summary>
    /// 计划选择的机台
    /// </summary>
    public Int32[] ResourceIds { get; set; }
    /// <summary>
    /// 创建排产计划
    /// </summary>
    public PlanTaskModel()
    {
    }
    /// <summary>
    /// 创建自定义排产计划
    /// </summary>
    public PlanTaskModel(BomProcInfo t) : this()
    {
        // Stores ProcIndex plus one, whereas the five-argument BomProcInfo constructor stores
        // ProcIndex unchanged.
        PId = t.ProcIndex + 1;
        LineKind = t.LineKind;
        // Empty or null predecessor ids are dropped.
        ParentProc = t.Pre.Where(p => !string.IsNullOrEmpty(p)).ToArray();
        NextProc = t.Next;
        ProcId = t.ProcId;
        TaskId = Guid.NewGuid().ToString().Replace("-", "");
        CarKind = t.CarKind;
        PlanQuantity = t.PlanQuantity;
        Efficiency = t.Efficiency;
    }
    /// <summary>
    /// 创建排产计划
    /// </summary>
    public PlanTaskModel(BomProcInfo t, PlanModel plan) : this()
    {
        PId = t.ProcIndex + 1;
        LineKind = t.LineKind;
        // This constructor copies Pre as is, so empty entries are kept.
        ParentProc = t.Pre;
        NextProc = t.Next;
        ProcId = t.ProcId;
        PlanId = plan.PlanId;
        PlanStart = plan.PlanDate;
        StartTime = plan.StartDate;
        EndTime = plan.EndDate;
        ProductKind = plan.ProductKind;
        CarKind = t.CarKind;
        PlanQuantity = plan.PlanQuantity;
        Efficiency = t.Efficiency;
    }
    public PlanTaskModel(BomTaskProc t, PlanModel plan, string products, int[] res,DateTime time) : this()
    {
        ProcPartId = "";
        PId = t.ProcIdx;
        LineKind = t.LineKind;
        ParentProc = t.ParentProc.Where(p => !string.IsNullOrEmpty(p)).ToArray();
        NextProc = t.NextProc;
        ProcId = t.ProcId;
        PlanId = plan.PlanId;
        // All three dates are set to midnight of the plan's end date.
        EndTime = plan.EndDate.Date;
        PlanStart = plan.EndDate.Date;
        StartTime = plan.EndDate.Date;
        ProductKind = products;
        PlanQuantity = plan.PlanQuantity;
        // An efficiency below 2 is replaced by the plan quantity, so the whole quantity takes one
        // hour; for example, 500 pieces at efficiency 1 become efficiency 500 and 1.0 hour.
        Efficiency = t.Efficiency < 2 ? plan.PlanQuantity : t.Efficiency;
        ResourceIds = res;
    }
    public PlanTaskModel(BomProcInfo t, PlanModel plan, string products, int[] res, DateTime time) : this()
    {
        PId = t.ProcIndex;
        LineKind = t.LineKind;
        ParentProc = t.Pre.Where(p => !string.IsNullOrEmpty(p)).ToArray();
        NextProc = t.Next;
        ProcId = t.ProcId;
        PlanId = plan.PlanId;
        PlanStart = time;
        StartTime = plan.StartDate;
        EndTime = plan.EndDate;
        ProductKind = products;
        PlanQuantity = plan.PlanQuantity;
        Efficiency = t.Efficiency < 2 ? plan.PlanQuantity : t.Efficiency;
        ResourceIds = res;
    }

    /// <summary>
    /// Builds a predecessor task scheduled backwards from successor n, with n's quantity multiplied
    /// by scal.
    /// </summary>
    public PlanTaskModel(BomTaskProc t, PlanTaskModel n, int scal, string products) : this()
    {
        PId = t.ProcIdx;
        LineKind = t.LineKind;
        ParentProc = t.ParentProc.Where(p => !string.IsNullOrEmpty(p)).ToArray();
        NextProc = t.NextProc;
        ProcId = t.ProcId;
        PlanId = n.PlanId;
        // Ends one hour before the successor starts.
        EndTime = n.StartTime.AddHours(-1);
        ProductKind = products;
        // For example, 100 in n with a scal of 2 gives 200.
        PlanQuantity = n.PlanQuantity * scal;
        Efficiency = t.Efficiency < 2 ? PlanQuantity : t.Efficiency;
        // Starts quantity / efficiency hours before EndTime; for example, 200 at 50 per hour
        // starts 4 hours earlier. A low efficiency was set to the quantity, so the gap is 1 hour.
        // A quantity of 0 makes Efficiency 0, so the start equals EndTime.
        PlanStart = EndTime.AddHours(Efficiency == 0 ? 0 : -(double)PlanQuantity / Efficiency);
        StartTime = PlanStart;
        ResourceIds = new int[0];
    }

    #region 属性变更触发

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Notifies listeners only if at least one is subscribed.
    /// </summary>
    public void RaisePropertyChanged(string propertyName)
    {
        if (PropertyChanged is not null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion
}
