/*
 * Flattens a part's process chain into BomTaskProc entries and works out which item ids the task
 * needs and which it produces. Procs whose LineKind begins with "自" count all their inputs and
 * outputs as needed items. The auxiliary materials of every proc are needed too, and the outputs
 * of all other procs are products. Every proc must have a non-null LineKind before sids or mids is
 * read, because StartsWith is called on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace punch.ClassLib
{
    public class BomTaskModel
    {
        [System.ComponentModel.DataAnnotations.Key]
        public string ProcPartId { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string[] sids//需求物品号
        {
            get
            {
                List<string> dd = new List<string>();
                foreach (var n in Procs)
                {
                    if(n.LineKind.StartsWith("自"))
                    {
                        dd.AddRange(n.In.Keys.ToArray());
                        dd.AddRange(n.Out.Keys.ToArray());
                    }
                }
                // Auxiliary keys are gathered in a second pass, so they come after all the "自"
                // items in the result. Distinct then drops any repeats.
                foreach (var n in Procs)
                {
                    if (n.Aux.Count() > 0)
                    {
                        dd.AddRange(n.Aux.Keys.ToArray());
                    }
                }
                return dd.Distinct().ToArray();
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string[] mids//产品物品号
        {
            get
            {
                List<string> dd = new List<string>();
                foreach (var n in Procs)
                {
                    if (!n.LineKind.StartsWith("自"))
                    {
                        dd.AddRange(n.Out.Keys.ToArray());
                    }
                }
                return dd.Distinct().ToArray();
            }
        }
        public BomTaskProc[] Procs { get; set; } = new BomTaskProc[0];
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int maxproc { get { return Procs.Length == 0 ? 0 : Procs.Max(p => p.ProcIdx); } }
    }
    public class BomTaskProc
    {
        public int ProcIdx { get; set; }
        public string ProcId { get; set; }
        public string LineKind { get; set; }//线别
        public Dictionary<string, int> In { get; set; } = new Dictionary<string, int>();
        public Dictionary<string, int> Aux { get; set; } = new Dictionary<string, int>();
        public Dictionary<string, int> Out { get; set; } = new Dictionary<string, int>();
        public string[] Scraps { get; set; } = new string[0];
        public string[] ParentProc { get; set; } = new string[0];
        public string[] NextProc { get; set; } = new string[0];
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int PlanQuantity { get; set; }
        public int Efficiency { get; set; } = 1;
        public BomTaskProc() { }
        /// <summary>
        /// Assigns the source's dictionaries and arrays by reference, so later edits to In, Out,
        /// Aux, Scraps or the neighbour lists also show up in the BomProcInfo. PlanQuantity is not
        /// copied and stays 0.
        /// </summary>
        public BomTaskProc(BomProcInfo m)
        {
            this.ProcIdx = m.ProcIndex;
            this.ProcId = m.ProcId;
            this.LineKind = m.LineKind;
            this.In = m.PartIn;
            this.Out = m.PartOut;
            this.Aux = m.Auxiliary;
            this.Scraps = m.Scraps;
            this.Efficiency = m.Efficiency;
            this.ParentProc = m.ParentProcId;
            this.NextProc = m.Next;
        }
    }
}
