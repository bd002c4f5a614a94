/*
 * Maps a warehouse to the Warehouses table with its code, name, address, manager and status. Three
 * pairs keep a typed view beside a stored column: WarehouseType over WarehouseTypeValue and
 * WarehouseTypeName, ImageUrlList over the JSON ImageUrls, and ACLObject over the JSON ACL. Each
 * typed side is not mapped, and the stored side is built from it or parsed into it on each access.
 * The constructor sets ApplicationId to the empty Guid.
 */
using Newtonsoft.Json;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.SWarehouse.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Kho hàng
    /// </summary>
    [Table("Warehouses")]
    public class Warehouse : BaseEntity, ICodeEntity, INameEntity, IDescriptionEntity, IACLBaseEntity
    {
        public Warehouse()
        {
            ApplicationId = default(Guid);
        }

        [NotMapped]
        public WarehouseType WarehouseType {
            get {
                try
                {
                    // A null WarehouseTypeValue throws in .Value and is caught, giving
                    // WarehouseType.Undefined; a number with no matching enum member is cast
                    // without error and returned as is.
                    return (WarehouseType)WarehouseTypeValue.Value;
                }
                catch
                {
                    return WarehouseType.Undefined;
                }
            }
            set {
                // Setting the type writes both columns, e.g. Undefined stores its numeric value
                // and the name "WarehouseType.Undefined".
                WarehouseTypeValue = (int)value;
                WarehouseTypeName = "WarehouseType." + value.ToString();
            }
        }

        public int? WarehouseTypeValue { get; set; }

        [StringLength(50)]
        public string WarehouseTypeName { get; set; }

        [Key]
        public Guid WarehouseId { get; set; }

        [Required]
        [StringLength(256)]
        public string Code { get; set; }

        [Required]
        [StringLength(512)]
        public string Name { get; set; }

        [StringLength(1024)]
        public string Address { get; set; }

        public string Description { get; set; }

        [StringLength(512)]
        public string Location { get; set; }

        public string WarehouseDetail { get; set; }

        [NotMapped]
        public List<string> ImageUrlList { get; set; }

        public string ImageUrls
        {
            get {
                // A null list gives a null column; an empty list gives "[]".
                if (ImageUrlList != null)
                {
                    return JsonConvert.SerializeObject(ImageUrlList);
                }
                return null;
            }
            set {
                if (string.IsNullOrWhiteSpace(value))
                {
                    ImageUrlList = null;
                }
                else
                {
                    ImageUrlList = JsonConvert.DeserializeObject<List<string>>(value);
                }
            }
        }

        public string GeoLocation { get; set; }
        public Guid? ManagerId { get; set; }
        /// <summary>
        /// Đại diện nơi làm việc
        /// </summary>
        [StringLength(255)]
        public string ManagerName { get; set; }

        /// <summary>
        /// Có hoạt động
        /// </summary>
        public bool IsActive { get; set; }

        public int? Status { get; set; }

        public string Metadata { get; set; }

        [NotMapped]
        public ACLObject ACLObject { get; set; }

        /// <summary>
        /// JSON object data
        /// </summary>
        public string ACL
        {
            get
            {
                if (ACLObject != null)
                {
                    return JsonConvert.SerializeObject(ACLObject);
                }
                return null;
            }
            set
            {
                // Blank ACL text does not leave ACLObject null: it becomes an ACL object with an
                // empty item list, so reading ACL afterwards returns serialized JSON rather than
                // null.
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
