namespace olddata.steeldb;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class press_stock
{
    /// <summary>
    /// The fixed part CC_yymmddDB_nnnnnn is 18 characters, which leaves 32 of the 50 for the batch
    /// and arrival number.
    /// </summary>
    [Key]
    [StringLength(50)]
    // 支持 CC_yymmddDB_nnnnnn_批次_入厂序号
    // CC:产品代码 和客户订单中的品种代码
    // yy： 入场日期 年 2位阿拉伯数字
    // mm： 入场日期 月 2位阿拉伯数字
    // dd： 入场日期 日 2位阿拉伯数字
    // M： 操作 C|S 码 两位数字的客户代码
    // DB: 入库类型 CC、DB(C<-O)、DS、SC、SS TB 两位大写字母
    // nnnnnn：入库单编号 6位阿拉伯数字
    // 批次：各工序的关联标识：快速打印用 选填
    // 厂家代码：3位 阿拉伯数字 选填
    // 厂家入场序号 两位阿拉伯数字
    public string stock_id { get; set; }

    /// <summary>
    /// Every field except stock_id is optional. Quantities, dates, units and proc_progress must all
    /// be checked for null.
    /// </summary>
    [StringLength(50)]
    public string in_id { get; set; }

    [StringLength(50)]
    public string in_type { get; set; }

    public DateTime? in_date { get; set; }

    [StringLength(50)]
    public string customer { get; set; }

    public int? quantity { get; set; }

    [StringLength(50)]
    public string bug { get; set; }

    [StringLength(50)]
    public string sales_id { get; set; }

    [StringLength(50)]
    public string out_id { get; set; }

    public DateTime? out_date { get; set; }

    public decimal? out_unit { get; set; }

    [StringLength(50)]
    public string bl_id { get; set; }

    [StringLength(50)]
    public string base_id { get; set; }

    public decimal? unit { get; set; }

    [StringLength(50)]
    public string stock_type { get; set; }

    [StringLength(50)]
    public string author { get; set; }

    public DateTime? fin_date { get; set; }

    public int? proc_progress { get; set; }

    [StringLength(50)]
    public string proc_line { get; set; }

    [StringLength(50)]
    public string pack_id { get; set; }

    [StringLength(50)]
    public string part_no { get; set; }

    [StringLength(3)]
    public string currency { get; set; }

}
