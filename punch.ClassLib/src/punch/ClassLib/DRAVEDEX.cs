/*
 * Plain models for stock balances, supplier-side stock and product records. Their derived
 * read-only properties compute balances from the stored counts and hold no state of their own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace punch.ClassLib
{
    public class StockInit
    {
        /// <summary>
        /// Defaults to a new GUID with the dashes removed, giving 32 hex characters.
        /// </summary>
        public string uuid { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        public string CustomerId { get; set; }
        public string CarKind { get; set; }
        public string PartName { get; set; }
        public string ProcPartId { get; set; } = "";
        public string LineKind { get; set; }
        public int 期初 { get; set; }
        public int 入库 { get; set; }
        public int 出库 { get; set; }
        public int 不良 { get; set; }
        public int 废弃 { get; set; }
        public int 在库 { get; set; }
        public int 结存 { get; set; }
        /// <summary>
        /// 临时字段校验是否为0;
        /// </summary>
        public int cc { get => 期初 + 入库 + 出库 + 在库 + 废弃 + 不良; }
    }
    /// <summary>
    /// 产品仓库视图
    /// </summary>
    public class StockInitItem
    {
        public string ProcPartId { get; set; } = "";
        public int Stock { get; set; }
        /// <summary>
        /// 预留
        /// </summary>
        public int 大港库 { get; set; }
        /// <summary>
        /// 客退
        /// </summary>
        public int 打磨库 { get; set; }
        public int 不良品库 { get; set; }
        /// <summary>
        /// 公司废品
        /// </summary>
        public int 废弃库 { get; set; }
        /// <summary>
        /// 没有回数下的，直接退给供应商的
        /// </summary>
        public int 退货库 { get; set; }
        /// <summary>
        /// 实际使用的库存数
        /// </summary>
        public int 可用 { get => Stock - 大港库 - 打磨库; }
    }
    /// <summary>
    /// 供应商仓库视图
    /// </summary>
    public class AuxInit
    {
        public int 期初 { get; set; }
        public int 入库 { get; set; }
        public int 出库 { get; set; }
        /// <summary>
        /// With 期初 50, 入库 30 and 出库 40, the warehouse holds 40.
        /// </summary>
        public int 仓库 { get => 期初 + 入库 - 出库; }
        public int 生产线期初 { get; set; }
        /// <summary>
        /// Whatever leaves the warehouse counts as entering the production line.
        /// </summary>
        public int 生产线入库 { get => 出库; }
        public int 生产 { get; set; }
        /// <summary>
        /// Continuing the example, 生产线期初 10, 出库 40 and 生产 35 leave 15 on the line.
        /// </summary>
        public int 在线 { get => 生产线期初 + 出库 - 生产; }
    }
    /// <summary>
    /// 产品信息
    /// </summary>
    public class 产品Model
    {

        [Key]
        [StringLength(50)]
        public string 编号 { get; set; }
        [StringLength(50)]
        public string 品号 { get; set; }
        public int 数量 { get; set; }
        [StringLength(50)]
        public string 箱号 { get; set; }
        /// <summary>
        /// 配送时，每箱有多个捆包
        /// </summary>
        [StringLength(50)]
        public string 捆包号 { get; set; }
        [StringLength(50)]
        public string 班组 { get; set; }
        [StringLength(50)]
        public string 作业 { get; set; }
        [StringLength(50)]
        public string 容器类型 { get; set; }
        public int 容纳数 { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        [StringLength(50)]
        public string 客户品号 { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        [StringLength(50)]
        public DateTime 交货日期 { get; set; }
        /// <summary>
        /// 出库视图时需要的出库时间，出库视图独有
        /// </summary>
        public DateTime? 出库日期 { get; set; }
        /// <summary>
        /// DRAVEDEX.manager.出库视图.Location
        /// </summary>
        [StringLength(50)]
        public string 位置 { get; set; }


        /// <summary>
        /// 生产日期:freezed
        /// </summary>
        public DateTime 生产日期 { get; set; } = DateTime.Today;
        /// <summary>
        ///  原料信息
        /// </summary>
        public string[] 原料 { get; set; } = new string[0];
        /// <summary>
        /// A public field, not a property. JsonInclude makes System.Text.Json serialize it, and
        /// NotMapped keeps it out of the table.
        /// </summary>
        [NotMapped, System.Text.Json.Serialization.JsonInclude]
        public string[] photos = new string[0];
        /// <summary>
        /// This and the following NotMapped properties are not stored, so they are empty strings
        /// after loading until a caller fills them.
        /// </summary>
        [NotMapped]
        public string 车型 { get; set; } = "";
        [NotMapped]
        public string 客户 { get; set; } = "";
        [NotMapped]
        public string 品名 { get; set; } = "";
        [NotMapped]
        public string 供应商 { get; set; } = "";
        [NotMapped]
        public string 二维码 { get; set; } = "";
    }

}
