using GALREVAN.Framework.Entities;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Stock quantity of an object at a location; the base of StockQuantStatisticsDetailsModel.
    /// </summary>
    public class StockQuant : BaseEntity
    {
    }
}
