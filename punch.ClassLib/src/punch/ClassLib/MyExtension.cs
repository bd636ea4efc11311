/*
 * Fixed value sets for inventory kinds, production line kinds, piece layouts and work shifts. They
 * use default numbering in declared order, so reordering members changes their stored integer
 * values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace punch.ClassLib
{
    public enum enum_InventoryKind
    {
        原料,
        原料不良,
        料片,
        待攻牙,
        待焊接,
        辅料,
        待电镀,
        电镀单品,
        待检,
        返工,
        不良品,
        产品

    }
    public enum enum_LineKind
    {
        自动线,
        手动线,
        焊接线,
        攻牙线,
        电镀线,
        组装线,
        全检线
    }
    public enum enum_pieces
    {
        一出一,
        共用,
        一出左右,
        共用左右,
        一出二,
        手动线落料
    }
    
    /// <summary>
    /// 白班 is 0 and 夜班 is 1. These match WeOrderForm's kind values, where 0 fills the day-shift
    /// arrays.
    /// </summary>
    public enum enum_worker
    {
        白班,
        夜班
    }
}
