using System;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Base of every entity. The constructors of the entities set ApplicationId.
    /// </summary>
    public abstract class BaseEntity : IBaseEntity
    {
        public Guid ApplicationId { get; set; }
    }
}
