/*
 * Customer order header keyed by order_id, with start and expiry dates, an optional order image,
 * and its detail lines reachable through the customer_order_detail collection.
 */
namespace olddata.steeldb;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 客户订单 */
public class customer_order_master
{
    /// <summary>
    /// Starts with an empty HashSet so lines can be added to a new order without a null check;
    /// because customer_order_detail does not override Equals, the set tells lines apart by
    /// reference.
    /// </summary>
    public customer_order_master()
    {
        customer_order_detail = new HashSet<customer_order_detail>();
    }

    [Key]
    [StringLength(50)]
    public string order_id { get; set; }

    [Required]
    [StringLength(50)]
    public string customer { get; set; }

    public DateTime start_date { get; set; }

    public DateTime expiry_date { get; set; }

    [Column(TypeName = "image")]
    public byte[] order_image { get; set; }

    [Required]
    [StringLength(50)]
    public string author { get; set; }

    /* 0:挂单 1:审批 2:流转生产 3:终止 4:完成 */
    public int status { get; set; }

    /* 合同编号 */
    [StringLength(50)]
    public string contract_id { get; set; }

    /* 客户联单吨位 */
    public decimal? weight { get; set; }

    [StringLength(50)]
    public string order_kind { get; set; }

    public virtual ICollection<customer_order_detail> customer_order_detail { get; set; }
}
