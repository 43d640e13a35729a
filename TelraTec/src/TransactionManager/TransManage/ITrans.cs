/*
 * Contract for an item with a settable Guid identity and a TranType kind.
 */
namespace TelraTec.TransactionManager.TransManage
{
    using System;

    internal interface ITrans
    {
        Guid Guid { get; set; }
        TranType Type { get; set; }
    }
}
