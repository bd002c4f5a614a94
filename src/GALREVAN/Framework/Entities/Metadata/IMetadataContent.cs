namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// An entity whose metadata content is stored as JSON text.
    /// </summary>
    public interface IMetadataContent
    {
        string MetadataContent { get; set; }
    }
}
