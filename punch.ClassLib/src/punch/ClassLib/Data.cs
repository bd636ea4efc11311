/*
 * Data contracts for error reports, OCR table results, customer orders, planning, new-product
 * development, purchase planning, company registration and a simple method/data request with a
 * reply. Several computed properties (order totals, material text, purchase balances) derive their
 * values from stored fields and have no setters or have setters that do nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq;

namespace punch.ClassLib
{
    public class errorInfo
    {
        [Display(Name = "消息")]
        public string message { get; set; }
        [Display(Name = "位置")]
        public string place { get; set; }
        [Display(Name = "行号")]
        public string line { get; set; }
        [Display(Name = "数据库")]
        public string[] db { get; set; }
        [Display(Name = "时间"), DataType(DataType.Time), DisplayFormat(DataFormatString = "HH:mm:ss")]
        public DateTime time { get; set; } = DateTime.Now;
    }
    public class OcrFormResult
    {
        public int form_num { get; set; }

        /// <summary>
        /// Each form maps a key to its cells. Each cell carries row and column index arrays and the
        /// recognised word.
        /// </summary>
        public Dictionary<string, OcrFormTable[]>[] forms { get; set; }
    }
    public class OcrFormTable
    {
        public int[] row { get; set; }
        public int[] column { get; set; }
        public string word { get; set; }
    }
    public  class 客户计划订单
    {
        [Key]
        [StringLength(50)]
        public string OrderId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        [StringLength(50)]
        public string 零件号 { get; set; }
        [StringLength(50)]
        public string 车型 { get; set; }
        [StringLength(50)]
        public string 品号 { get; set; }
        public DateTime 月订单日期 { get; set; }
        public DateTime? 周订单日期 { get; set; }
        public DateTime 交货日期 { get; set; }
        [StringLength(50)]
        public string 客户 { get; set; }
        public int 月订单数量 { get; set; }
        public int 订单白班数量 { get; set; }
        public int 订单夜班数量 { get; set; }
        /// <summary>
        /// The sum of the two shifts, for example 300 + 200 = 500. 合计 returns the same value.
        /// </summary>
        public int 订单数量 { get => 订单白班数量 + 订单夜班数量; }
        /// <summary>
        /// Not stored. It is set only for the current in-memory use.
        /// </summary>
        [NotMapped]
        public int 临时订单 { get; set; }
        public int 合计 { get => 订单数量; }
        public int 生产数量 { get; set; }
        public int 出库数量 { get; set; }
        public int 箱数 { get; set; }
        public int 收容数 { get; set; }
        [StringLength(50)]
        public string 备注 { get; set; }
        
    }
    /// <summary>
    /// 订单、缺损计划、生产计划
    /// </summary>
    public class PlanOrderModel
    {
        public string ProcPartId { get; set; }
        public string 零件号 { get; set; }
        public string 客户 { get; set; }
        public int 库存 { get; set; }
        /// <summary>
        /// Sums 数量, which starts as ten zeros, so a new instance reports 0.
        /// </summary>
        public int 总计 { get => 数量.Sum(); }

        /// <summary>
        /// The three int arrays start with ten slots, while days starts empty. A caller must size
        /// them consistently before indexing them together.
        /// </summary>
        public int[] 数量 { get; set; } = new int[10];
        public int[] Plan { get; set; } = new int[10];
        public int[] 结存 { get; set; } = new int[10];
        public DateTime[] days { get; set; } = new DateTime[0];
    }
    public class 客户临时订单
    {
        [Key]
        [StringLength(50)]
        public string OrderId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        [StringLength(50)]
        public string 零件号 { get; set; }
        [StringLength(50)]
        public string 车型 { get; set; }
        [StringLength(50)]
        public string 品号 { get; set; }
        /// <summary>
        /// Required, so validation rejects a temporary order without a customer.
        /// </summary>
        [StringLength(50)]
        [Required]
        public string 客户 { get; set; }
        public DateTime 订单日期 { get; set; } = DateTime.Today;
        public DateTime 交货日期 { get; set; } = DateTime.Today;
        [StringLength(50)]
        public string 班次 { get; set; } = "白班";
        public int 订单数量 { get; set; }
        public int 箱数 { get; set; }
        public int 收容数 { get; set; }
        [StringLength(50)]
        public string 备注 { get; set; }
    }
    public class 开发新品Model
    {
        [Key]
        [StringLength(50)]
        public string 零件号 { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        [StringLength(50)]
        public string ProcPartId { get; set; } = "";
        [StringLength(50)]
        public string 客户 { get; set; } = "";
        [StringLength(50)]
        public string 模具供应商 { get; set; } = "";
        [StringLength(50)]
        public string 车种 { get; set; } = "";
        [StringLength(50)]
        public string 品号 { get; set; } = "";
        [StringLength(50)]
        public string 品名 { get; set; } = "";

        [StringLength(50)]
        public string ParentId { get; set; } = "";
        public DateTime 项目启动时间 { get; set; }
        public DateTime 量产时间 { get; set; }
        public int 月需求量 { get; set; }
        public double 产品重量 { get; set; }

        /// <summary>
        /// Created with the parent, so 原材信息 is not null by default. 焊接, 电镀, 铆接 and 包装 below start
        /// as null.
        /// </summary>
        public 原材信息Model  原材信息 { get; set; } = new 原材信息Model();
        [StringLength(50)]
        public string 原材信息编号 { get; set; } = "";
        /// <summary>
        /// USize
        /// </summary>
        [StringLength(50)]
        public string US { get; set; } = "";
        /// <summary>
        /// CV
        /// </summary>
        [StringLength(50)]
        public string CV { get; set; } = "";
        public List<冲压工序信息Model> 冲压工序信息 { get; set; } = new List<冲压工序信息Model>();
        [StringLength(50)]
        public string 指定高炉 { get; set; } = "";
        [StringLength(50)]
        public string CV高炉 { get; set; } = "";

        [StringLength(50)]
        public string 刚加 { get; set; } = "";
        public 焊接Model 焊接 { get; set; }
        public 电镀Model 电镀 { get; set; }
        public 铆接Model 铆接 { get; set; }
        public 包装Model 包装 { get; set; }
    }

    public class 原材信息Model
    {
        [Key]
        [StringLength(50)]
        public string 编号 { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        public string 材质 { get; set; }
        public double 料厚 { get; set; }
        public double 料宽 { get; set; }
        public double 步距 { get; set; }
        public double 单重 { get; set; }
        [NotMapped]
        public string Txt { get => 材质 + "|" + 料厚 + "*" + 料宽 + "*" + 步距; }
    }
    /// <summary>
    /// 冲压工序
    /// </summary>
    public class 冲压工序信息Model
    {
        public string 类型 { get; set; }
        public string 工序名 { get; set; }
        public string 设备 { get; set; }
        public int 效率 { get; set; }
    }
    public class 焊接Model
    {
        public string 设备 { get; set; }
        public int 效率 { get; set; }
        /// <summary>
        /// A public field, not a property, initialised to an empty list.
        /// </summary>
        public List<辅料Model> 辅料 = new List<辅料Model>();
    }
    public class 辅料Model
    {
        public string 品番 { get; set; }
        public int 数量 { get; set; }
        public string 供应商 { get; set; }
    }
    public class 电镀Model
    {
        public int 厚度 { get; set; }
        public string 供应商 { get; set; }
    }
    public class 铆接Model
    {
        public string 品番 { get; set; }
        public int 数量 { get; set; }
        public string 供应商 { get; set; }
        public string 设备 { get; set; }
        public int 效率 { get; set; }
    }
    public class 包装Model
    {
        public string 容器 { get; set; }
        public int 数量 { get; set; }
    }
    /// <summary>
    /// 原料入库
    /// </summary>
    public class 原料入库Model
    {
        [Key]
        [StringLength(50)]
        public string 入库单 { get; set; }
        public DateTime 日期 { get; set; }
        public int 数量 { get; set; }
        public double 重量 { get; set; }
    }
    public class 采购计划Model
    {
        /// <summary>
        /// M01|GF1A01
        /// </summary>
        public string 部件编号 { get; set; }
        public string 显示名称 { get; set; }
        public string 库别 { get; set; } = "";
        /// <summary>
        /// 小铆钉.auxLine 设备名称
        /// M2至M7，M002至M007
        /// </summary>
        public string 生产线 { get; set; } = "";
        public DateTime 日期 { get; set; }
        public int 期初 { get; set; }
        public int 计划生产 { get; set; }
        public int 实际生产 { get; set; }
        public int 计划消耗 { get; set; }
        public int 实际消耗 { get; set; }
        public int 订单量 { get; set; }
        /// <summary>
        /// Subtracts the still-outstanding consumption, measured against the plan if it exceeds the
        /// order and against the order otherwise, then adds the outstanding production. For
        /// example, 期初 100, 计划消耗 80, 订单量 60, 实际消耗 30, 计划生产 50 and 实际生产 20 give 100 - 50 + 50 - 20 =
        /// 80. The empty setter discards any assigned value.
        /// </summary>
        public int 剩余 { get => 期初 - (计划消耗 > 订单量 ? 计划消耗 - 实际消耗 : 订单量 - 实际消耗) + 计划生产 - 实际生产; set { } }
        /// <summary>
        /// Using the same numbers, 100 + 50 - 60 = 90. Assigned values are discarded as well.
        /// </summary>
        public int 结存 { get => 期初 + 计划生产 - 订单量; set { } }
    }
    /// <summary>
    /// 入驻公司信息
    /// </summary>
    public class RegcorpModel
    {       
        /// <summary>
        /// The key must be 2 to 4 letters from A to Z, in either case, with no digits or other
        /// characters.
        /// </summary>
        [Required(ErrorMessage = "必填")]
        [Display(Name = "代码[2-4]")]
        [Key]
        [MaxLength(4, ErrorMessage ="最大长度为4")]
        [MinLength(2, ErrorMessage = "至少2个字符")]
        [RegularExpression(@"(?i)^[a-z]+$",ErrorMessage = "必须英文字符")]
        public string 代码 { get; set; }
        /// <summary>
        /// The company name must be 2 to 10 characters.
        /// </summary>
        [Display(Name = "公司名称")]
        [MaxLength(10, ErrorMessage = "最大长度为10")]
        [Required(ErrorMessage = "必填")]
        [MinLength(2, ErrorMessage = "至少2个字符")]
        public string 公司名称 { get; set; }
    }
    /// <summary>
    /// 客服端功能代码：rightsname sys_client 
    /// </summary>
 
    public class gReply
    {
        public string Message { get; set; }
    }
    public class gRequest
    {
        /// <summary>
        /// Names the requested operation. Data carries its payload as a single string.
        /// </summary>
        public string Method { get; set; }
        public string Data { get; set; }
    }
}
