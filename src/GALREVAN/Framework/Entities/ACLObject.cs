using System.Collections.Generic;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Access list of an entity, stored as JSON in its ACL column.
    /// </summary>
    public class ACLObject
    {
        public List<ACLItem> ACLItems { get; set; }
    }
}
