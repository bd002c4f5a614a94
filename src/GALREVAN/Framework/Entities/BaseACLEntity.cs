using Newtonsoft.Json;
using GALREVAN.Framework.Entities.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Entity that carries an access list.
    /// </summary>
    public abstract class BaseACLEntity : BaseEntity, IACLBaseEntity
    {
        /// <summary>
        /// Not mapped to a column; it is persisted only through ACL.
        /// </summary>
        [NotMapped]
        public ACLObject ACLObject { get; set; }

        /// <summary>
        /// JSON object data
        /// </summary>
        public string ACL
        {
            // A null object gives a null column.
            get
            {
                if (ACLObject != null)
                {
                    return JsonConvert.SerializeObject(ACLObject);
                }
                return null;
            }
            // Blank text gives an empty ACLObject with an empty item list.
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    ACLObject = new ACLObject();
                    ACLObject.ACLItems = new List<ACLItem>();
                }
                else
                {
                    ACLObject = JsonConvert.DeserializeObject<ACLObject>(value);
                }
            }
        }
    }
}
