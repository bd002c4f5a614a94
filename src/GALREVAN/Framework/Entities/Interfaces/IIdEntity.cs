using System;

namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An entity with a Guid key Id.
    /// </summary>
    public interface IIdEntity
    {
        Guid Id { get; set; }
    }
}
