namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An entity with a name.
    /// </summary>
    public interface INameEntity
    {
        string Name { get; set; }
    }
}
