/*
 * Describes one process step of a bill of materials. Its inputs, auxiliary materials, outputs and
 * scraps are kept as counts keyed by part id, and its neighbours in the process chain as arrays of
 * process ids in Pre and Next. The NotMapped members hold resolved part objects, planning figures
 * and view state that callers fill in and that are not stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace punch.ClassLib
{
    public class BomProcInfo
    {
        [StringLength(50), Key, Display(Name = "工程号")]
        public string ProcId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");

        [StringLength(50), Display(Name = "物料号")]
        public string BomId { get; set; }

        [Display(Name = "工序")]
        public int ProcIndex { get; set; }

        [Display(Name = "工程数")] public int WorkCount { get; set; } = 0;

        /// <summary>
        /// This has no initializer, so a new step starts with efficiency 0, while a BomTaskProc
        /// built without a source starts at 1.
        /// </summary>
        [Display(Name = "效率")] public int Efficiency { get; set; }

        [Display(Name = "附加时间")] public int Attach { get; set; } = 0;

        [StringLength(50), Display(Name = "线别")] public string LineKind { get; set; }


        public int PackQuantity { get; set; }//容器数量

        [StringLength(50)] public string CarKind { get; set; }
        [StringLength(50)] public string BoxKind { get; set; } = "";


        public Dictionary<string, int> PartIn { get; set; } = new Dictionary<string, int>();
        public Dictionary<string, int> Auxiliary { get; set; } = new Dictionary<string, int>();
        public Dictionary<string, int> PartOut { get; set; } = new Dictionary<string, int>();

        public string[] Scraps { get; set; } = new string[0];
        [NotMapped]
        public BomPartModel[] PartsIn { get; set; } = new BomPartModel[0];
        [NotMapped]
        public BomPartModel[] PartsOut { get; set; } = new BomPartModel[0];
        [NotMapped]
        public BomPartModel[] Material { get; set; } = new BomPartModel[0];
        [NotMapped]
        public BomPartModel[] Product { get; set; } = new BomPartModel[0];

        public string[] Pre { get; set; } = new string[0];
        public string[] Next { get; set; } = new string[0];
        [NotMapped]
        [Display(Name = "前工程号")]
        public string[] ParentProcId { get { return Pre; } }

        [StringLength(50), NotMapped]
        public string Mold { get; set; }

        [NotMapped]
        [Display(Name = "计划数")] public int PlanQuantity { get; set; } = 0;
        [NotMapped]
        public string[] Allparts { get { return PartIn.Keys.Union(Auxiliary.Keys).Union(PartOut.Keys).Union(Scraps).ToArray(); } }

        [NotMapped]
        public string Text { get; set; } = "";
        [NotMapped]
        public bool Expand { get; set; } = false;
        public bool FromCoil { get; set; } = false;
    }
}
