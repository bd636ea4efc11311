/*
 * Records one production run (FinishModel) and its per-variant output (FinishItem). Setting
 * FinishModel.Quantity pushes the value into every item in Finishes and, for coil material,
 * recomputes Defective. Theory and Yield then read the items on demand. Neither class raises
 * PropertyChanged by itself, so callers must call RaisePropertyChanged after changing values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq;
namespace punch.ClassLib
{
    /// <summary>
    /// 生产model
    /// </summary>
    public class FinishItem:System.ComponentModel.INotifyPropertyChanged
    {
        private int quantity;
        public int Quantity {
            get=> quantity;
            // Stores the value only. It does not raise PropertyChanged.
            set
            {
                quantity = value;
                              
            }
        }
        public string ProcPartId { get; set; }
        /// <summary>
        /// 倍数
        /// </summary>
        public int Scale { get; set; }
        /// <summary>
        ///  产出数
        /// </summary>
        public int OutQuantity { get => Quantity * Scale - Polish - Defective - Waste; }
        /// <summary>
        ///  废料
        /// </summary>
        public int Waste { get; set; }
        /// <summary>
        ///  不良
        /// </summary>
        public int Defective { get; set; }
        /// <summary>
        /// 抛光
        /// </summary>
        public int Polish { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when a handler is attached, so calling it without subscribers does nothing.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    public class FinishModel:System.ComponentModel.INotifyPropertyChanged
    {
        [Key]
        [StringLength(50)]
        /// <summary>
        /// FinishId
        /// </summary>
        public string FinishId { get; set; } = Guid.NewGuid().ToString().Replace("-", "");
        public DateTime CreateTime { get; set; } = DateTime.Today;
        [StringLength(50)]
        public string Creator { get; set; } = "";
        [StringLength(50)]
        public string Worker { get; set; } = "";
        /// <summary>
        /// 多人作业记录
        /// </summary>
        public Dictionary<int, string> Workers { get; set; } = new Dictionary<int, string>();

        private int quantity;
        [StringLength(50)]
        public string LineKind { get; set; } = "";
        [StringLength(50)]
        public string Machine { get; set; } = "";
        [StringLength(50)]
        public string ProcId { get; set; } = "";
        [StringLength(50)]
        public string PlanId { get; set; } = "";
        [StringLength(50)]
        public string TaskId { get; set; } = "";
        [StringLength(50)]
        public string CarNo { get; set; } = "";
        [StringLength(50)]
        public string CustomerId { get; set; } = "";
        /// <summary>
        /// 班组别
        /// </summary>
        public int SubTask { get; set; }
        /// <summary>
        /// 冲压生产时使用
        /// </summary>
        public int Quantity
        {
            get => quantity;
            set
            {
                quantity = value;
                // Items are updated only at assignment time, so items added to Finishes afterwards
                // keep their own quantity until Quantity is set again.
                foreach (var p in Finishes)
                {
                    p.Quantity = value;
                }
                if (IsCoil == true)
                {
                    // Polish / Unit is a double division because Unit is double. A Unit of 0 gives
                    // count 0 and leaves Defective as it was.
                    int count = Unit == 0 ? 0 : (int)Math.Floor(Polish / Unit);
                    if(count > 0)
                    {
                        // For example, Polish 1000 and Unit 2.5 give count 400. A value of 390
                        // gives 1000 / 400 * 390 = 975, so x is 25 and Defective becomes 25. A
                        // value of 398 gives 995, so x is 5 and Defective is reset to 0.
                        int x = Polish - (int)Math.Ceiling((double)Polish / count * value);
                        if (x > 10) Defective = x;
                        else Defective = 0;
                    }
                }
            }
        }
        public string[] BoxIn { get; set; } = new string[0];
        public string[] BoxOut { get; set; } = new string[0];
        public string[] 不良类型 { get; set; } = new string[0];

        /// <summary>
        /// 废料
        /// </summary>
        public int Waste { get; set; }
        /// <summary>
        /// 不良
        /// </summary>
        public int Defective { get; set; }
        /// <summary>
        /// 抛光
        /// </summary>
        public int Polish { get; set; }
        /// <summary>
        /// 生产日
        /// </summary>
        [NotMapped]
        public int Day { get => CreateTime.Day; }
        /// <summary>
        /// 生产周
        /// </summary>
        [NotMapped]
        public int Week { get => System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(CreateTime, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday); }

        /// <summary>
        /// 冲压材料彩钢，比冲每件重量
        /// </summary>
        public double Unit { get; set; }
        /// <summary>
        /// 减掉浮力后。冲裁件实际的重量。
        /// </summary>
        double OutWeight { get => Polish - Defective;  }
   
        /// <summary>
        /// 计算产出数量 Theory
        /// </summary>
        [NotMapped]
        public int Theory
        {
            get
            {
                // For non-coil runs, this is the sum of Quantity * Scale over the items. For coil
                // runs, it is floor(OutWeight / Unit * total Scale). For example, Polish 1000,
                // Defective 25, Unit 2.5 and two items with Scale 1 give 975 / 2.5 * 2 = 780. A
                // Unit of 0 gives 0.
                if (IsCoil == false) return Finishes.Sum(p => p.Quantity * p.Scale);
                if (Unit != 0) return (int)Math.Floor(OutWeight / Unit * Finishes.Sum(p => p.Scale));
                return 0;
            }
        }
        /// <summary>
        /// 计算一回产出数量 yield
        /// </summary>
        [NotMapped]
        public int Yield { get => Finishes.Sum(p => p.OutQuantity); }
        [NotMapped]
        public string PackNo { get; set; }
        /// <summary>
        /// 卷料
        /// </summary>
        [NotMapped]
        public bool IsCoil { get; set; }
        /// <summary>
        /// 彩钢卷多打包数量
        /// </summary>
        [NotMapped]
        public int BoxQuantity { get; set; }
     
        /// <summary>
        /// 各个品种的数量
        /// </summary>
        public List<FinishItem> Finishes { get; set; } = new List<FinishItem>();
      
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
