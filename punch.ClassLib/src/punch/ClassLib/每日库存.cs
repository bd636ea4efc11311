/*
 * One stock snapshot per date, part and storage location. It records the quantity and weight on
 * hand plus that day's inbound and outbound counts, and the date defaults to today.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public class 每日库存
    {
        /// <summary>
        /// 统计日期
        /// </summary>
        
        public DateTime 日期 { get; set; } = DateTime.Today;
        /// <summary>
        /// 部件编号
        /// </summary>
        public string 部件 { get; set; } = "";

        public string 库位 { get; set; } = "";

        public int 数量 { get; set; }
        public double 重量 { get; set; }
        /// <summary>
        /// 2022-0325 add
        /// </summary>
        public int 当日入库 { get; set; }
        public int 当日出库 { get; set; }

    }

}
