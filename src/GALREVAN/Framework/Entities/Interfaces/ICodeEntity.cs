namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An entity with a code.
    /// </summary>
    public interface ICodeEntity
    {
        string Code { get; set; }
    }
}
