namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// One label of an entity, stored in a JSON array of objects. It has no constructor from a
    /// single string, so reading a JSON string as a LabelsObj throws.
    /// </summary>
    public class LabelsObj
    {
        /// <summary>
        /// Used when reading JSON.
        /// </summary>
        public LabelsObj()
        {
        }

        public LabelsObj(string code, string name, string title)
        {
            Code = code;
            Name = name;
            Title = title;
        }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }
    }
}
