/*
 * Represents a storage area drawn as a movable, selectable rectangle, with geometry helpers
 * derived from X, Y, Width and Height. Selection changes and drag ends are reported through
 * PropertyChanged, and the drag-end event uses the passed coordinate array as its sender.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace punch.ClassLib
{
    public class LibraryModel : INotifyPropertyChanged
    {
        [Key, Display(Name = "名称")]
        public string Library { get; set; }
        [Editable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public double X { get; set; } = 50;
        public double Y { get; set; } = 50;
        public double Width { get; set; } = 100;
        public double Height { get; set; } = 150;
        [NotMapped]
        public double CX { get { return this.X + this.Width / 2; } }
        [NotMapped]
        public double CY { get { return this.Y + this.Height / 2; } }
        [NotMapped]
        public (double, double)[] CC { get { return new (double, double)[] { (X, CY), (CX, Y), (X + Width, CY), (CX, Y + Height) }; } }
        [NotMapped]
        public string ResizePolygon
        {
            get
            {
                double t = 10;
                // Gives three corner points of a 10-unit triangle at the bottom-right of the
                // rectangle. The defaults give "140 200,150 200,150 190".
                return $"{X + Width - t} {Y + Height},{X + Width} {Y + Height},{X + Width} {Y + Height - t}";
            }
        }
        [NotMapped]
        public int Kind { get { return String.IsNullOrEmpty(Library) ? 0 : (Library.EndsWith("库") ? 1 : 2); } }
        [NotMapped]
        public bool Selected
        {
            get { return this._Selected; }
            set
            {
                if (this._Selected != value)
                {
                    this._Selected = value;
                    this.RaisePropertyChanged("Selected");
                }
            }
        }
        [NotMapped]
        public bool IsDel { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName, object d = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(d == null ? this : d, new PropertyChangedEventArgs(propertyName));
            }
        }
        private bool _Selected;

        public bool onclick(double x, double y)
        {
            // The click position is ignored. Toggling always changes the value, so PropertyChanged
            // fires for Selected on every click.
            this.Selected = !this.Selected;
            return this.Selected;
        }
        public double[] endmouse(double[] d)
        {
            this.RaisePropertyChanged("endmouse", d);
            return new double[] { X, Y };
        }
        [NotMapped]
        public bool PartLib { get => Kind == 1 && !new string[] { "不良品库", "校正库", "待检库" }.Contains(Library); }
    }
}
