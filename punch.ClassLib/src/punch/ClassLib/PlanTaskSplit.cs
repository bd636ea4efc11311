/*
 * One split of a task: a base PlanQuantity repeated once for each scale factor, text showing that
 * arithmetic, and priority, target, bundle and machine lists with an hour estimate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib;
public class PlanTaskSplit
{
    [StringLength(50), Key, Display(Name = "工程")]
    public string TaskId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
    [Display(Name = "计划数")]
    public int PlanQuantity { get; set; }
    public int[] scale { get; set; } = new int[0];
    public string 产品数量
    {
        get
        {
            // For example, PlanQuantity 50 with scale [2, 3] gives "50 * 2 + 50 * 3 = 250". An
            // empty scale gives " = 0".
            string codeStr = string.Join(" + ", scale.Select(p => $"{PlanQuantity} * {p}").ToArray());
            return $"{codeStr} = {scale.Sum() * PlanQuantity}";
        }
        // The setter discards whatever is assigned, so the text always comes from PlanQuantity and
        // scale.
        set
        {
        }
    }
    public double 附加 { get; set; }

    public int 优先序 { get; set; }

    public int 目标达成 { get; set; }
    public string[] 捆包号 { get; set; }
    public string[] 机台 { get; set; }
    /// <summary>
    /// 右属性维护项目
    /// </summary>
    public BomCoil[] coils { get; set; } = new BomCoil[0];
    [Display(Name = "耗时")]
    public string Duration
    {
        get
        {
            if (Efficiency != 0)
            {
                // Uses PlanQuantity alone, not the scaled total, and shows two decimals; for
                // example, 100 at 40 per hour with 0.5 extra gives 3.00.
                return $"{((double)PlanQuantity / (double)Efficiency) + 附加:N2}";
            }
            else
            {
                return $"{附加:N2}";
            }
        }
    }
    [Display(Name = "品名")]
    public string ProductKind { get; set; }
    [Display(Name = "结束")]
    public DateTime EndTime { get; set; }

    [Display(Name = "已完成")]
    public int FinishQuantity { get; set; }
    [Display(Name = "效率")]
    public int Efficiency { get; set; }

    public string ProcId { get; set; } = "";

    [Display(Name = "序号")]
    public int PId { get; set; }
}
