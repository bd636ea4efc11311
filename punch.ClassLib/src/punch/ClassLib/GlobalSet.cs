/*
 * Key-value entity: Item is the primary key, so each Item string maps to at most one Data string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public class GlobalSet
    {
        [Key]
        public string Item { get; set; }
        public string Data { get; set; }
    }
}
