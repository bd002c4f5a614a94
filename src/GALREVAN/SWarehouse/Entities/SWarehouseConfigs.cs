/*
 * Declares two behaviorless property bags, one for product and order fields, one for contact and
 * employee fields.
 */
using System;

namespace GALREVAN.SWarehouse.Entities
{
    public class MetaDataObj
    {
        public string Thickness { get; set; }
        public bool PunchHole { get; set; }
        public bool Printed { get; set; }
        public bool FullPrinted { get; set; }
        public string SizeLot { get; set; }
        public string PONo { get; set; }
        public string SONo { get; set; }
    }
    /// <summary>
    /// A separate type from the class above, because C# identifiers are case-sensitive.
    /// </summary>
    public class MetadataObj
    {
        public string ContactName { get; set; }
        public string Address { get; set; }
        public string Employee { get; set; }
        public Guid EmployeeId { get; set; }
    }
}
