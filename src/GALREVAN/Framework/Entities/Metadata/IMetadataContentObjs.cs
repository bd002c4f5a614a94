using System.Collections.Generic;

namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// An entity whose metadata content is a list of named values.
    /// </summary>
    public interface IMetadataContentObjs
    {
        List<MetadataValue> MetadataContentObjs { get; set; }
    }
}
