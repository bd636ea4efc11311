/*
 * Builds the data for a finish statistics page: tab names, a grouped summary and a filtered detail
 * list, all recomputed from g on every property read. allfinish fetches the finish records for the
 * chosen date and tab. ffinish flattens each record's Finishes and sums the quantities by
 * customer, car kind or product kind, as f selects, keeping only parts whose product kind contains
 * fp. detailfinish filters whole records by fp and fcoil and sets IsCoil on each one. Nothing is
 * cached, so each read repeats the fetch and the part lookups.
 */
using Microsoft.AspNetCore.Components;
using punch.ClassLib;
using punch.Data;
using StackExchange.Redis;
using System;
using System.Collections.Generic;
using System.Linq;

namespace punch.Razor.Pages.Statist
{
    public partial class FinishList
    {
        [Inject] grClient g { get; set; }

        string[] tabs
        {
            get
            {
                // Tab names are the libraries of Kind 2, ordered by X.
                return g.server.libs.Values.Where(p => p.Kind == 2).OrderBy(p => p.X).Select(p => p.Library).ToArray();
            }
        }
        /// <summary>
        /// The four view modes that f chooses from; ffinish has grouping branches for only the
        /// first three.
        /// </summary>
        string[] ff = new string[4] { "客户", "车种", "品号", "明细" };
        string f = "客户";
        /// <summary>
        /// Product-kind filter text, used by both ffinish and detailfinish.
        /// </summary>
        string fp = "";
        /// <summary>
        /// Sent to the server as the tab for allfinish.
        /// </summary>
        string tabidx = "";
        /// <summary>
        /// Box-in filter text, used only by detailfinish.
        /// </summary>
        string fcoil = "";
        DateTime date = DateTime.Today;

        /// <summary>
        /// Every read calls g.put again with the current date and tab. Both ffinish and
        /// detailfinish read it, so a change to date or tabidx shows on the next render.
        /// </summary>
        FinishModel[] allfinish => g.put<FinishModel[]>("Statist_finishlist", new { date = date, tab = tabidx });

        object[] ffinish
        {
            get
            {
                // obj stays null when f matches none of the branches below, for example "明细".
                IEnumerable<object> obj = null;
                if (f == "客户")
                {
                    List<FinishItem> fin = new List<FinishItem>();
                    foreach (var item in allfinish)
                    {
                        fin.AddRange(item.Finishes);
                    }
                    // For example, two matching items of one customer with Quantity 5 and 3 give a
                    // single row with 数量 8.
                    obj = fin.Where(p => g.server.parts[p.ProcPartId].ProductKind.IndexOf(fp.Cut(0).ToUpper()) >= 0).GroupBy(p => g.server.parts[p.ProcPartId].CustomerId).Select(g => new { 客户 = g.Key, 数量 = g.Sum(k => k.Quantity), 实出 = g.Sum(k => k.OutQuantity), 打磨 = g.Sum(k => k.Polish), 不良 = g.Sum(k => k.Defective), 废弃 = g.Sum(k => k.Waste) }).OrderBy(p => p.客户);
                }
                if (f == "车种")
                {
                    List<FinishItem> fin = new List<FinishItem>();
                    foreach (var item in allfinish)
                    {
                        fin.AddRange(item.Finishes);
                    }
                    // Adding CarKind to the key splits each customer's totals into one row per car
                    // kind.
                    obj = fin.Where(p => g.server.parts[p.ProcPartId].ProductKind.IndexOf(fp.Cut(0).ToUpper()) >= 0).GroupBy(p => new { customer = g.server.parts[p.ProcPartId].CustomerId, carkind = g.server.parts[p.ProcPartId].CarKind }).Select(g => new { 客户 = g.Key.customer, 车种 = g.Key.carkind, 数量 = g.Sum(k => k.Quantity), 实出 = g.Sum(k => k.OutQuantity), 打磨 = g.Sum(k => k.Polish), 不良 = g.Sum(k => k.Defective), 废弃 = g.Sum(k => k.Waste) }).OrderBy(p => p.客户).ThenBy(p => p.车种);
                }
                if (f == "品号")
                {
                    List<FinishItem> fin = new List<FinishItem>();
                    foreach (var item in allfinish)
                    {
                        fin.AddRange(item.Finishes);
                    }
                    // Adding ProductKind as well gives one row per customer, car kind and product
                    // kind.
                    obj = fin.Where(p => g.server.parts[p.ProcPartId].ProductKind.IndexOf(fp.Cut(0).ToUpper()) >= 0).GroupBy(p => new { customer = g.server.parts[p.ProcPartId].CustomerId, carkind = g.server.parts[p.ProcPartId].CarKind, productkind = g.server.parts[p.ProcPartId].ProductKind }).Select(g => new { 客户 = g.Key.customer, 车种 = g.Key.carkind, 品号 = g.Key.productkind, 数量 = g.Sum(k => k.Quantity), 实出 = g.Sum(k => k.OutQuantity), 打磨 = g.Sum(k => k.Polish), 不良 = g.Sum(k => k.Defective), 废弃 = g.Sum(k => k.Waste) }).OrderBy(p => p.客户).ThenBy(p => p.车种).ThenBy(p => p.品号);
                }
                // With no grouping, the raw records from allfinish are returned as they are.
                return obj?.ToArray() ?? allfinish;
            }
        }
        FinishModel[] detailfinish
        {
            get
            {
                List<FinishModel> ff = new List<FinishModel>();
                // The emptiness test uses fp.Cut(0), while the match below uses the uppercased fp
                // itself.
                if (fp.Cut(0) != "")
                {
                    foreach (var item in allfinish)
                    {
                        string[] outpart = item.Finishes.Select(p => p.ProcPartId).ToArray();
                        string[] prodkind = g.server.parts.Where(p => outpart.Contains(p.Key)).Select(p => p.Value.ProductKind).ToArray();
                        // A record is kept when the uppercased fp appears in the joined product
                        // kinds of all its parts.
                        if (string.Join("", prodkind).IndexOf(fp.ToUpper()) >= 0)
                        {
                            ff.Add(item);
                        }
                    }
                }
                else
                {
                    ff.AddRange(allfinish);
                }

                if (fcoil.Cut(0) != "")
                {
                    // The records that remain are kept only when the uppercased fcoil appears in
                    // their BoxIn entries joined into one string.
                    FinishModel[] bycoil = ff.Where(p => string.Join("", p.BoxIn).IndexOf(fcoil.ToUpper()) >= 0).ToArray();
                    ff.Clear();
                    ff.AddRange(bycoil);
                }
                foreach (var item in ff)
                {
                    // IsCoil is copied from FromCoil of the record's process.
                    item.IsCoil = g.server.procs[item.ProcId].FromCoil;
                }
                return ff.ToArray();
            }
        }
    }
}
