// Stands in for the punch backend (not in the repo): delivery (server-methods.md table H). A delivery
// note holds box lines; a scanned box joins one note once; confirming takes the lines out of stock,
// cancelling puts them back.
using System.Text.Json;
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        public DeliveryModel[] 出库主表() => 出库单(参数<DateTime>());

        public DeliveryModel[] Delivery_master() => 出库单(参数<DateTime>());

        public DeliveryDetail[] 出库明细() => 明细(参数<string>());

        public DeliveryDetail[] Delivery_detail() => 明细(参数<string>());

        /// <summary>
        /// A new note gets its id; a kept one is replaced. DeliveryId "" = failure.
        /// </summary>
        public DeliveryModel 保存出库单()
        {
            var m = 参数<DeliveryModel>();
            if (m.DeliveryId == "") m.DeliveryId = $"D{m.CreateTime:yyyyMMdd}-{Guid.NewGuid().ToString("N")[..6].ToUpper()}";
            更新(m);
            return m;
        }

        public string Delivery_add() => 保存出库单().DeliveryId;

        /// <summary>
        /// A confirmed note is first cancelled (its boxes go back into stock); its lines go with it.
        /// </summary>
        public int 删除出库单()
        {
            var id = 参数<string>();
            if (!公司.表<DeliveryModel>().ContainsKey(id ?? "")) return 0;
            取消确认(id);
            移除明细(明细(id));
            return 删除<DeliveryModel>(id);
        }

        public int Delivery_del() => 删除出库单();

        /// <summary>
        /// A line typed in on the desktop: it is given a box id of its own. BoxId "" = failure (no
        /// such note, it is confirmed, or the line's Id is already held).
        /// </summary>
        public DeliveryDetail 出库单添加明细()
        {
            var d = 参数<DeliveryDetail>();
            d.BoxId = "DB" + d.Id[..10].ToUpper();
            if (!可改(d.DeliveryId) || !公司.表<DeliveryDetail>().TryAdd(d.Id, d)) return new DeliveryDetail();
            更新(d);
            return d;
        }

        public int 出库单删除明细()
        {
            var d = 公司.表<DeliveryDetail>().GetValueOrDefault(参数<string>() ?? "");
            return d != null && 可改(d.DeliveryId) ? 移除明细([d]) : 0;
        }

        public int Delivery_removeboxall()
        {
            var id = 参数<string>();
            return 可改(id) ? 移除明细(明细(id)) : 0;
        }

        /// <summary>
        /// {deliveryid, worker, date}: each line goes out of stock (out of its box, when it is one)
        /// as a 销售出库 record under the note's id.
        /// </summary>
        public int 出库确认()
        {
            var id = 参数("deliveryid");
            if (!可改(id)) return 0;
            var m = 公司.表<DeliveryModel>()[id];
            (m.Worker, m.DeliveryTime) = (参数("worker"), DateTime.Parse(参数("date")));
            var f = new FinishModel { FinishId = id, Worker = m.Worker, CreateTime = m.DeliveryTime.Value };
            foreach (var d in 明细(id))
            {
                var p = 部件(d.ProcPartId);
                var 库区 = 公司.表<BoxModel>().TryGetValue(d.BoxId, out var b) && b.ProcPartId == p.ProcPartId ? b.LineKind : "";
                记账(new StockIOModel(f, p, -d.Quantity, -d.Quantity * p.Unit, 库区) { DataKind = "销售出库", BoxId = d.BoxId });
            }
            return 更新(m);
        }

        public int 取消出库确认() => 取消确认(参数("deliveryid"));

        public int Delivery_unconfirm() => 取消出库确认();

        public int 出库确认扫码() => 扫码(参数("deliveryid"), 参数("boxid"));

        public int DeliveryAddProductQR() => 扫码(参数("deliveryid"), 参数("boxid"));

        /// <summary>
        /// The box of a line gets a new quantity (the row sent is that box, with its DeliveryId).
        /// </summary>
        public int updatedeliveryquantity()
        {
            var b = 参数<BoxModel>();
            var d = 明细(b.DeliveryId).FirstOrDefault(p => p.BoxId == b.BoxId);
            if (d == null || !可改(d.DeliveryId)) return 0;
            d.Quantity = b.Quantity;
            return 更新(d);
        }

        /// <summary>
        /// The notes made on a day, with their quantity per part and their number of boxes.
        /// </summary>
        DeliveryModel[] 出库单(DateTime day)
        {
            var r = 公司.表<DeliveryModel>().Values.Where(p => p.CreateTime.Date == day.Date).OrderBy(p => p.CreateTime).ToArray();
            foreach (var m in r)
            {
                var ds = 明细(m.DeliveryId);
                m.Quantity = ds.GroupBy(p => p.ProcPartId).ToDictionary(g => g.Key, g => g.Sum(p => p.Quantity));
                m.件数 = ds.Length;
            }
            return r;
        }

        /// <summary>
        /// A confirmed note's records are undone: its boxes are back in stock.
        /// </summary>
        int 取消确认(string id)
        {
            if (!公司.表<DeliveryModel>().TryGetValue(id ?? "", out var m) || m.DeliveryTime == null) return 0;
            foreach (var io in 公司.表<StockIOModel>().Values.Where(p => p.FinishId == id).ToArray()) 撤销(io);
            (m.Worker, m.DeliveryTime) = (null, null);
            return 更新(m);
        }

        DeliveryDetail[] 明细(string id) => 公司.表<DeliveryDetail>().Values.Where(p => p.DeliveryId == id).ToArray();

        /// <summary>
        /// Lines may change only on a kept note that is not confirmed.
        /// </summary>
        bool 可改(string id) => 公司.表<DeliveryModel>().TryGetValue(id ?? "", out var m) && m.DeliveryTime == null;

        int 移除明细(DeliveryDetail[] ds)
        {
            foreach (var d in ds)
            {
                if (公司.表<BoxModel>().TryGetValue(d.BoxId, out var b) && b.DeliveryId == d.DeliveryId) b.DeliveryId = "";
                公司.表<DeliveryDetail>().TryRemove(d.Id, out _);
            }
            保存();
            return ds.Length;
        }

        /// <summary>
        /// A scanned box label (its QR is the box as JSON, or the bare box id) joins the note once:
        /// a box that is unknown, empty or already on a note is refused.
        /// </summary>
        int 扫码(string id, string qr)
        {
            var boxid = qr.StartsWith('{') ? JsonDocument.Parse(qr).RootElement.GetProperty("BoxId").GetString() : qr;
            if (!可改(id) || !公司.表<BoxModel>().TryGetValue(boxid ?? "", out var b) || b.Quantity <= 0 || !string.IsNullOrEmpty(b.DeliveryId)) return 0;
            b.DeliveryId = id;
            公司.表<BomPartModel>().TryGetValue(b.ProcPartId, out var part);
            return 更新(new DeliveryDetail { DeliveryId = id, BoxId = b.BoxId, BoxKind = b.BoxKind, ProcPartId = b.ProcPartId, Quantity = b.Quantity, 容量 = part?.PackQuantity ?? 0 });
        }
    }
}
