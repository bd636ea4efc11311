// The functions the punch components call through IJSRuntime ("zz.*", "dx.*") and from
// inline ondragenter/ondragleave handlers. Rows arrive with camelCase names (Blazor's
// JS-interop serializer); Chinese names are unchanged.

// A modal <dialog> with the given buttons; resolves with the index of the button pressed as
// text ("" when closed with Esc).
function zzdialog(body, title, buttons) {
    return new Promise(function (resolve) {
        const d = document.createElement('dialog');
        d.className = 'zz-dialog card p-0';
        d.innerHTML = '<div class="card-header"></div><div class="card-body"></div><div class="card-footer text-end"></div>';
        d.children[0].textContent = title || '';
        d.children[0].hidden = !title;
        body(d.children[1]);
        buttons.forEach(function (b, i) {
            const e = document.createElement('button');
            e.className = 'btn ms-2 ' + b[1];
            e.textContent = b[0];
            e.onclick = function () { d.returnValue = i; d.close(); };
            d.children[2].appendChild(e);
        });
        d.onclose = function () { d.remove(); resolve(d.returnValue); };
        document.body.appendChild(d);
        d.showModal();
    });
}

let vizinstance;

window.zz = {
    alert: function (content, title) {
        return zzdialog(function (e) { e.textContent = content; }, title, [['确定', 'btn-primary']]);
    },
    // The message may hold HTML, e.g. "确认删除 <span class='text-danger'>…</span>".
    confirm: function (message, title) {
        return zzdialog(function (e) { e.innerHTML = message; }, title, [['取消', 'btn-secondary'], ['确定', 'btn-primary']])
            .then(function (i) { return i === '1'; });
    },
    getAgent: function () {
        return navigator.userAgent;
    },
    dragenter: function (id) {
        document.getElementById(id)?.classList.add('dragoveritem');
    },
    dragleave: function (id) {
        document.getElementById(id)?.classList.remove('dragoveritem');
    },
    // Graphviz DOT text drawn as SVG into #viz; "" clears it.
    vizsvgvoid: async function (dot) {
        const el = document.getElementById('viz');
        if (!el) return;
        if (!dot) { el.replaceChildren(); return; }
        vizinstance = vizinstance || Viz.instance();
        el.replaceChildren((await vizinstance).renderSVGElement(dot));
    }
};

// A pivot table (pivottable on BootstrapBlazor's jQuery) of data into the element sel:
// rows and cols map a heading to a row field, the cells sum the field sum.
// BootstrapBlazor's bundle adds an enumerable Array.prototype.remove, which pivottable's
// for-in loops over arrays would show as a heading; it stays, hidden from for-in.
Object.defineProperty(Array.prototype, 'remove', { enumerable: false });

function pivot(sel, data, rows, cols, sum) {
    const f = Object.assign({}, rows, cols), u = $.pivotUtilities;
    $(sel).pivot((data || []).map(function (r) {
        const o = { 数量: r[sum] };
        for (const k in f) o[k] = r[f[k]];
        return o;
    }), {
        rows: Object.keys(rows),
        cols: Object.keys(cols),
        aggregator: u.aggregatorTemplates.sum(u.numberFormat({ digitsAfterDecimal: 0 }))(['数量']),
        rendererOptions: { localeStrings: { totals: '合计' } }
    });
}

window.dx = {
    // 客户计划订单[]: order quantity by customer/car kind/part and delivery date.
    pivotcorder: function (sel, data) {
        pivot(sel, (data || []).map(function (r) { return Object.assign({}, r, { 交货日期: (r.交货日期 || '').substring(0, 10) }); }),
            { 客户: '客户', 车型: '车型', 零件号: '零件号' }, { 交货日期: '交货日期' }, '订单数量');
    },
    // BomPartModel[]: part stock by library and part, one column per location.
    pivotrealstock: function (sel, data) {
        pivot(sel, data, { 库位: 'libraryName', 客户: 'customerId', 车型: 'carKind', 零件: 'partName' }, { 位置: 'locate' }, 'stock');
    },
    // BomCoil[]: remaining coil weight by material and size.
    pivotrealmaterial: function (sel, data) {
        pivot(sel, data, { 原材信息编号: '原材信息编号', 材质: 'grade', 厚: 'thick', 宽: 'width' }, {}, 'remaining');
    },
    // BomPartModel[] made from boxes: stock by part, one column for 仓库 and one for 生产线.
    pivotrealaux: function (sel, data) {
        pivot(sel, data, { 客户: 'customerId', 车型: 'carKind', 零件: 'partName' }, { 库位: 'libraryName' }, 'stock');
    }
};
dx.产品在库统计 = dx.pivotrealstock;
dx.辅料在库统计 = dx.pivotrealaux;
