using GALREVAN.Framework.Entities;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// One line of a stock move; the base of TracingQuantByObjectDetailsModel.
    /// </summary>
    public class StockMoveLine : BaseEntity
    {
    }
}
