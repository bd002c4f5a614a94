namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An entity with an access list, kept as an object and as its JSON text.
    /// </summary>
    public interface IACLBaseEntity
    {
        ACLObject ACLObject { get; set; }

        string ACL { get; set; }
    }
}
