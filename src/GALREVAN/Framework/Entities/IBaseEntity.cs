using System;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Entity that belongs to one application.
    /// </summary>
    public interface IBaseEntity
    {
        Guid ApplicationId { get; set; }
    }
}
