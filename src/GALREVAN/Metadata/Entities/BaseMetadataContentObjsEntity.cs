/*
 * Keeps metadata as an unmapped list of named values. MetadataContent is the stored JSON column,
 * and setting it on read rebuilds the list.
 */
using Newtonsoft.Json;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Metadata;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.Metadata.Entities
{
    /// <summary>
    /// Entity that keeps its metadata content as a list of named values.
    /// </summary>
    public abstract class BaseMetadataContentObjsEntity : BaseEntity, IMetadataContentObjs
    {
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }

        public string MetadataContent
        {
            // A null list serializes to the text "null", not to a null column value.
            get { return JsonConvert.SerializeObject(MetadataContentObjs); }
            set
            {
                // Blank text and the text "null" both leave the list null.
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                }
                else
                {
                    MetadataContentObjs = JsonConvert.DeserializeObject<List<MetadataValue>>(value);
                }
            }
        }
    }
}
