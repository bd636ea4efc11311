/*
 * Holds a per-day shift order plan and a daily production report row. Setting 开始日期 or 结束日期
 * rebuilds the 日期 range and its four parallel arrays, and keeps the values of dates that were
 * already present. setcolbox and setbox then fill either the day-shift arrays (kind 0) or the
 * night-shift arrays (any other kind). Until a date is first assigned, all five arrays are empty,
 * so the fill methods do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
namespace olddata.steeldb
{
    /// <summary>
    /// With default numbering, 制单 is 0 and 完成 is 1.
    /// </summary>
    public enum enum_status
    {
        制单,
        完成
    }
}
namespace punch.ClassLib
{
    /// <summary>
    /// WO_Order,小W.exe使用的订单模型
    /// </summary>
    public class WeOrderForm
    {
        public string 部件 { get; set; }
        public int 容纳数 { get; set; }
        DateTime _sdate = DateTime.Today;
        /// <summary>
        /// A null assignment is ignored and leaves the range unchanged. Any non-null value triggers
        /// setdate, even when it equals the current date.
        /// </summary>
        public DateTime? 开始日期 { get => _sdate; set { if (value.HasValue == true) { _sdate = value.Value; setdate(); } } }
        DateTime _enddate = DateTime.Today.AddDays(7);
        public DateTime? 结束日期 { get => _enddate; set { if (value.HasValue == true) { _enddate = value.Value; setdate(); } } }
        public int 白班箱数设置 { get; set; }
        public int 夜班箱数设置 { get; set; }       
        public DateTime[] 日期 { get; set; } = new DateTime[0];      
        public int[] 白班箱数 { get; set; } = new int[0];      
        public int[] 夜班箱数 { get; set; } = new int[0];
        public int[] 白班订单 { get; set; } = new int[0];
        public int[] 夜班订单 { get; set; } = new int[0];
        /// <summary>
        /// Snapshots the old arrays, rebuilds 日期 from _sdate to _enddate inclusive, and copies old
        /// values into days that already existed. For example, old dates 1..3 and a new range 2..4
        /// give day 2 the old index 1, day 3 the old index 2, and day 4 zeros. If the start is
        /// after the end, every array becomes empty.
        /// </summary>
        void setdate()
        {
            var d = 日期.ToList();
            var p = 白班箱数.ToList();
            var o = 夜班箱数.ToList();
            var m = 白班订单.ToList();
            var n = 夜班订单.ToList();

            var t = new List<DateTime>();
            for (DateTime ci = _sdate; ci <= _enddate; ci = ci.AddDays(1))
            {
                t.Add(ci);
            }
            日期 = t.ToArray();
            白班箱数 = new int[t.Count];
            夜班箱数 = new int[t.Count];
            白班订单 = new int[t.Count];
            夜班订单 = new int[t.Count];
            for (int i = 0; i < 日期.Length; i++)
            {
                var c = _sdate.AddDays(i);
                // IndexOf compares full DateTime values, so an old entry matches only if its time
                // of day is also the same.
                var di = d.IndexOf(c);
                if (di >= 0)
                {
                    白班箱数[i] = p[di];
                    夜班箱数[i] = o[di];
                    白班订单[i] = m[di];
                    夜班订单[i] = n[di];
                }
            }

        }
        /// <summary>
        /// Fills every day, Sundays included, with boxc boxes and boxc * boxq orders. For example,
        /// boxc 3 and boxq 40 give 120.
        /// </summary>
        public void setcolbox(int boxq, int boxc, int kind)
        {
            if (kind == 0)
            {
                for (int i = 0; i < 日期.Length; i++)
                {
                    白班箱数[i] = boxc;
                    白班订单[i] = boxc * boxq;
                }
            }
            else
            {
                for (int i = 0; i < 日期.Length; i++)
                {
                    夜班箱数[i] = boxc;
                    夜班订单[i] = boxc * boxq;
                }
            }
        }
        /// <summary>
        /// Skips Sundays (DayOfWeek 0) and leaves their values untouched. The order is the shift's
        /// box setting times 容纳数, for example 3 * 40 = 120.
        /// </summary>
        public void setbox(int kind = 0)
        {
            for (int i = 0; i < 日期.Length; i++)
            {
                if ((int)日期[i].DayOfWeek != 0)
                {
                    if (kind == 0)
                    {
                        白班箱数[i] = 白班箱数设置;
                        白班订单[i] = 白班箱数设置 * 容纳数;
                    }
                    else
                    {
                        夜班箱数[i] = 夜班箱数设置;
                        夜班订单[i] = 夜班箱数设置 * 容纳数;
                    }
                }
            }
        }
    }
    /// <summary>
    /// 生产日报,小铆钉.exe使用 sys_report
    /// </summary>
    public class 日报统计
    {
        public DateTime date { get; set; }
        /// <summary>
        /// 类型：差异=0，批次=1，箱子=2，热处理箱=3
        /// </summary>
        public int kind { get; set; }
        /// <summary>
        /// F1=编号,箱号
        /// </summary>
        [StringLength(50)]
        public String item { get; set; }
        /// <summary>
        /// 规格+批次
        /// </summary>
        [StringLength(50)]
        public string ProcPartId { get; set; }
        /// <summary>
        /// 差异.统计数量
        /// </summary>
        public double quantity { get; set; }
        public double weight { get; set; }
        /// <summary>
        /// 线，台机
        /// </summary>
        [StringLength(50)]
        public string line { get; set; }
        [StringLength(50)]
        public string packno { get; set; }
        /// <summary>
        /// 箱装数
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// 箱头
        /// </summary>
        public int waste { get; set; }       
        [StringLength(50)]
        public string wreason { get; set; }
        /// <summary>
        /// coil
        /// </summary>
        [StringLength(50)]
        public string iscoil { get; set; }
        [StringLength(50)]
        public string itemgroup { get; set; } = "";
        [StringLength(50)]
        public string PartName { get; set; } = "";
        [StringLength(50)]
        public string LibraryName { get; set; } = "";
        [StringLength(50)]
        public string CarKind { get; set; } = "";
        [StringLength(50)]
        public string CustomerId { get; set; } = "";


    }
}
