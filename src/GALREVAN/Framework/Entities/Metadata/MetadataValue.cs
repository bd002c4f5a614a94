namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// One named value of an entity's metadata content.
    /// </summary>
    public class MetadataValue
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
