/*
 * Holds one production plan with its line, part, quantities and schedule. The NotMapped lists of
 * sub-tasks and dependencies are filled in by callers and are not stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public class PlanModel
    {
        [Key, StringLength(50), Display(Name = "计划号")]
        public string PlanId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");

        [StringLength(50)]
        public string LineKind { get; set; }
        [StringLength(50)]
        public string ProcPartId { get; set; }
        [StringLength(50), Display(Name = "品名")]
        public string ProductKind { get; set; }
        [StringLength(50)]
        public string ProductNo { get; set; }
        [Display(Name = "计划日期")]
        public DateTime PlanDate { get; set; } = DateTime.Today.AddHours(9);

        public DateTime StartDate { get; set; }=DateTime.Today.AddHours(9);  //开始进度
        public DateTime EndDate { get; set; } = DateTime.Today.AddHours(9);//结束进度
        public int[] MachineIds { get; set; } = new int[0];

        [Display(Name = "交货日期"), DataType(DataType.Date), DisplayFormat(DataFormatString = "yyyy-MM-dd")]
        public DateTime DeliveryDate { get; set; } = DateTime.Today.AddDays(3);
        [Display(Name = "计划数量")]
        public int PlanQuantity { get; set; } = 1000;
        [StringLength(50)]
        public string Status { get; set; } = "计划";

        [NotMapped]
        public List<PlanTaskModel> SubTasks { get; set; } = new List<PlanTaskModel>();
        [NotMapped]
        public List<DependencyModel> Dependency { get; set; } = new List<DependencyModel>();
        [NotMapped]
        public bool alltask { get; set; } = true;
    }
}
