namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An entity with a sort order.
    /// </summary>
    public interface IOrderEntity
    {
        int? Order { get; set; }
    }
}
