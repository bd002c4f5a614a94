/*
 * Maps a package to the Packages table and links it to a PackageType through PackageTypeId.
 * ItemObjects holds the package contents in memory only. ItemList is the stored JSON form: reading
 * it serializes ItemObjects, and writing it parses the text back into ItemObjects, so no separate
 * copy is kept. The constructor sets ApplicationId to the empty Guid.
 */
using Newtonsoft.Json;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALREVAN.SWarehouse.Entities.Models;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Kiện hàng
    /// </summary>
    [Table("Packages")]
    public class Package : BaseEntity
    {
        [Key]
        public Guid PackageId { get; set; }

        public Guid PackageTypeId { get; set; }
        [ForeignKey("PackageTypeId")]
        public PackageType PackageType { get; set; }

        [Required]
        [MaxLength(256)]
        public string Code { get; set; }

        [Required]
        [MaxLength(512)]
        public string Name { get; set; }

        public string Description { get; set; }

        public int Status { get; set; }

        [NotMapped]
        public List<ItemObject> ItemObjects { get; set; }

        /// <summary>
        /// Nội dung chi tiết kiện hàng
        /// </summary>
        public string ItemList
        {
            get
            {
                // A null list gives a null column, while an empty list serializes to "[]", so null
                // and empty stay distinct when saved.
                if (ItemObjects != null)
                {
                    return JsonConvert.SerializeObject(ItemObjects);
                }
                return null;
            }
            set
            {
                // Null, empty or whitespace text clears ItemObjects rather than going to the JSON
                // parser; any other text must be a JSON array of ItemObject, since no exception is
                // caught here.
                if (string.IsNullOrWhiteSpace(value))
                {
                    ItemObjects = null;
                }
                else
                {
                    ItemObjects = JsonConvert.DeserializeObject<List<ItemObject>>(value);
                }
            }
        }

        public Package()
        {
            ApplicationId = default(Guid);
        }

        /// <summary>
        /// Ghi chú chi tiết kiện hàng.
        /// </summary>
        public string PackageNotes { get; set; }

        public string Detail { get; set; }

        public string Metadata { get; set; }
    }
}
