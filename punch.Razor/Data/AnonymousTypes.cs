// The objects that the pages send to the server were anonymous types; the compiled pages name them
// by these short generic types. Each keeps the property names the server reads.

/// <summary>getappuser: the device and its brand text.</summary>
public record j<T1, T2>(T1 UserId, T2 Brand);
/// <summary>DeliveryAddProductQR: a scanned box for a delivery.</summary>
public record q<T1, T2>(T1 deliveryid, T2 boxid);
/// <summary>出库确认, 取消出库确认, Delivery_unconfirm: the delivery, who did it and when.</summary>
public record q<T1, T2, T3>(T1 deliveryid, T2 worker, T3 date);
/// <summary>dbgetbykey: a table and its key; 全部作业计划 sends the first date and the line in the same shape.</summary>
public record r<T1, T2>(T1 table, T2 key);
/// <summary>mymove, Mmymove: the moves of a user on a day ("" = everyone).</summary>
public record u<T1, T2>(T1 user, T2 date);
/// <summary>未排产计划数量: the first date of the board.</summary>
public record w<T1>(T1 date);
/// <summary>A date of the order grid and its column.</summary>
public record w<T1, T2>(T1 xx, T2 idx);
/// <summary>The open quantity of a process on a date.</summary>
public record y<T1, T2>(T1 date, T2 t);
/// <summary>产品入库标签组件生成单个标签: the output part, the area its label goes to and the finish record.</summary>
public record aa<T1, T2, T3>(T1 partid, T2 lib, T3 finish);
/// <summary>The QR payload of a box label, read back as BoxModel.</summary>
public record ab<T1, T2>(T1 BoxId, T2 BoxKind);
/// <summary>移库已移库, 加工出库已出库: the moves of a user on a day.</summary>
public record ac<T1, T2>(T1 userid, T2 date);
/// <summary>无计划加工入库清单: the bookings of a line on a day.</summary>
public record ad<T1, T2>(T1 line, T2 date);
/// <summary>Plan_CuOrder: the orders of a customer ("" = all) from a day on.</summary>
public record an<T1, T2>(T1 customer, T2 date);
/// <summary>A key and its value: the table and record of dbadd, dbput, dbdel and dbgetbykey; the part and its areas of 新增部件.</summary>
public record ap<T1, T2>(T1 k, T2 v);
/// <summary>外加工入库清单: the receipts from a subcontractor on a day.</summary>
public record aq<T1, T2>(T1 协力社, T2 date);
