/*
 * Key-value settings: each item name appears once, and its value is text of at most 50 characters
 * that callers must parse.
 */
namespace olddata.steeldb;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/* 系统配置 */
public class code_software
{
    [Key]
    [StringLength(50)]
    public string item { get; set; }

    [StringLength(50)]
    public string value { get; set; }

}
