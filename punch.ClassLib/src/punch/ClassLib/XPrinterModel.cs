/*
 * Model whose sn and name must pass Required validation (null, empty or whitespace fails), while
 * statues is optional; Display attributes give each field's label.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public class XPrinterModel
    {
        [Required,Display(Name ="系列号")]
        public string sn { get; set; }
        [Required, Display(Name = "打印机名称")]
        public string name { get; set; }
        [Display(Name ="状态")]
        public string statues { get; set; }
    }
}
