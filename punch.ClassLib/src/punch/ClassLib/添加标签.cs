/*
 * Carries the data for adding a label (box number, quantity, location defaulting to 正品库, task,
 * part and package numbers) and describes a connected client machine by its connection, address,
 * name, printers, company and application.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public class 添加标签
    {
        public string 箱号 { get; set; } = "";
        public int 数量 { get; set; }
        public string 库位 { get; set; } = "正品库";
        public string taskid { get; set; } = "";
        public string ProcPartId { get; set; } = "";
        /// <summary>
        /// Starts empty rather than null, so callers can enumerate it without a null check.
        /// </summary>
        public string[] PackNo { get; set; } = new string[0];
    }

    public class ClientModel
    {
        public string connectid { get; set; }
        public string ip { get; set; }
        /// <summary>
        /// 电脑统一命名规则，如A1-1-1，F1-1-1
        /// </summary>
        public string name { get; set; } = "";
        public string computer { get; set; }
        /// <summary>
        /// Starts as an empty array, so a client that reports no printers still has a usable list.
        /// </summary>
        public string[] printers { get; set; } = new string[0];
        public string corp { get; set; }
        public string app { get; set; } = "";

    }

}
