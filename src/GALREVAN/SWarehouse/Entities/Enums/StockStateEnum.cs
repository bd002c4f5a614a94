namespace GALREVAN.SWarehouse.Entities.Enums
{
    /// <summary>
    /// State of a stock voucher, a move or a move line. Each name in lower case is the state code
    /// stored as text, for example Draft is "draft". The seven states of StockPickingStateEnum keep
    /// its numbers; stored values must stay fixed.
    /// </summary>
    public enum StockStateEnum
    {
        Undefined = 0,

        Draft = 1,

        Confirmed = 3,

        Assigned = 7,

        Cancel = 11,

        Completed = 13,

        Rejected = 17,

        Closed = 21,

        Planned = 25,

        Partially_Available = 29
    }
}
