/*
 * Links a product 编号 to a defect photo file name, which is the record's key and defaults to a
 * 32-character GUID string. It also maps each check type to its list of defect entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace punch.ClassLib
{
    public class 不良图片
    {
        [StringLength(50)]
        public string 编号 { get; set; }
        /// <summary>
        /// GF1A01|A51_1__0289_1|PC20210105B1|40|不合格|日期|姓名|拍照时间.jpg
        /// </summary>
        [Key]
        [StringLength(50)]
        public string 文件名 { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        /// <summary>
        /// 检测类型,编号 
        /// </summary>
        public Dictionary<string, string[]> 不良 { get; set; } = new Dictionary<string, string[]>();
    }

}
