namespace GALREVAN.SWarehouse.Entities.Enums
{
    /// <summary>
    /// Kind of a warehouse, stored as its number in Warehouse.WarehouseTypeValue. Undefined is
    /// zero, and what a null value reads as.
    /// </summary>
    public enum WarehouseType
    {
        Undefined = 0,

        Store = 1
    }
}
