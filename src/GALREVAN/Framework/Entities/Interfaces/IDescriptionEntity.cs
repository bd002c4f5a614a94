namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An entity with a description.
    /// </summary>
    public interface IDescriptionEntity
    {
        string Description { get; set; }
    }
}
