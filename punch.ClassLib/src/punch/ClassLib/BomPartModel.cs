/*
 * Describes a bill-of-materials part as a storable record, plus a few view-only members marked
 * NotMapped. Weight, ProductKind and txt are recomputed on every read from the stored fields, so
 * they follow changes to Quantity, Unit or the identity fields. Change notification is manual: no
 * setter here raises PropertyChanged, so code that edits a part and wants bound views to refresh
 * must call RaisePropertyChanged itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public class BomPartModel : System.ComponentModel.INotifyPropertyChanged
    {
        [StringLength(50), Key]
        public string ProcPartId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        [StringLength(50)]
        public string ProcId { get; set; }
        [StringLength(50)]
        public string BomId { get; set; }

        [StringLength(50), Display(Name = "品名")]
        public string PartName { get; set; }

        [StringLength(50), Display(Name = "库区")]
        public string LibraryName { get; set; }
        [NotMapped]
        public string Locate { get; set; }
        [Display(Name = "单重")]
        public double Unit { get; set; }
        [NotMapped]
        public double Weight { get { return this.Quantity * this.Unit; } }
        [Display(Name = "数量")]
        public int Quantity { get; set; } = 1;
        [StringLength(50)]
        public string BoxKind { get; set; }//container c1b t24b new t7b
        public int PackQuantity { get; set; }//container
        [StringLength(50), Display(Name = "车种")]
        public string CarKind { get; set; }
        [StringLength(50), Required, Display(Name = "顾客")]
        public string CustomerId { get; set; }
        public string ProductKind { get { return $"{CustomerId} {CarKind} {PartName}"; } }

        [StringLength(50), Display(Name = "品号")]
        public string ProductNo { get; set; }
        [StringLength(50)]
        public string 原材信息编号 { get; set; } = "";

        /// <summary>
        /// Marked as a concurrency token, so a data layer that honours the attribute checks the
        /// original Stock value when it saves an update.
        /// </summary>
        [ConcurrencyCheck, Display(Name = "库存")]
        public double Stock { get; set; }
        [NotMapped]
        public double DayStock { get; set; }

        public double Safe { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged(string e)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(e));
        }
        [NotMapped]
        public string txt { get { return $"{LibraryName} {CustomerId} {CarKind} {PartName} [{Stock}]"; } }
        public Dictionary<string, int> 库存 { get; set; } = new Dictionary<string, int>();
        [NotMapped]
        public bool Expand { get; set; } = false;
        public string ImageUrl { get; set; } = "";
        public string[] NextProc { get; set; } = new string[0];
        public BomPartModel() { }
        /// <summary>
        /// Copies only the name, customer, car kind and 原材信息编号 fields. The key, Quantity 1 and the
        /// other defaults stay as initialized.
        /// </summary>
        public BomPartModel(开发新品Model m, string lib)
        {
            PartName = m.品号;
            CustomerId = m.客户;
            CarKind = m.车种;
            LibraryName = lib;
            原材信息编号 = m.原材信息编号;
        }
    }
   
}
