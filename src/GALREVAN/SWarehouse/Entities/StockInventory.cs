using Newtonsoft.Json;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.SWarehouse.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Model for table StockInventories
    /// </summary>
    public class StockInventory : BaseACLEntity, INameEntity, IDescriptionEntity,IOrderEntity,IMetadataContentObjs
    {
        /// <summary>
        /// Primary key of the stock voucher.
        /// </summary>
        [Key]
        public Guid Id { get; set; }

        [MaxLength(512)]
        public string Name { get; set; }

        /// <summary>
        /// ID phiếu đặt hàng từ People
        /// </summary>
        public string Origin { get; set; }

        [MaxLength(256)]
        public string Reference { get; set; }

        /// <summary>
        /// Id of the record named in Reference.
        /// </summary>
        public Guid? ReferenceId { get; set; }

        /// <summary>
        /// <see cref="StockPickingVoucherType"/>
        /// </summary>
        [MaxLength(100)]
        public string VoucherType { get; set; }

        [MaxLength(1000)]
        public string Description { get; set; }

        /// <summary>
        /// Ngày yêu cầu
        /// </summary>
        public DateTime? VoucherDate { get; set; }

        [MaxLength(100)]
        public string RelatedObjectType { get; set; }

        /// <summary>
        /// RelatedObjectType, Id and Name together describe one related record. The name is a
        /// stored copy.
        /// </summary>
        public Guid? RelatedObjectId { get; set; }

        [MaxLength(512)]
        public string RelatedObjectName { get; set; }

        /// <summary>
        /// Khu vực nguồn
        /// </summary>
        public Guid? LocationSrcId { get; set; }

        /// <summary>
        /// Khu vực nguồn
        /// </summary>
        [MaxLength(512)]
        public string LocationSrcName { get; set; }

        /// <summary>
        /// Khu vực mục đích
        /// </summary>
        public Guid? LocationDestId { get; set; }

        /// <summary>
        /// Khu vực mục đích
        /// </summary>
        [MaxLength(512)]
        public string LocationDestName { get; set; }

        /// <summary>
        /// Ai trong bán hàng
        /// </summary>
        public Guid? AccountingObjectId { get; set; }

        /// <summary>
        /// Ai trong bán hàng
        /// </summary>
        [MaxLength(512)]
        public string AccoungtingObjectName { get; set; }

        /// <summary>
        /// Trạng thái kho
        /// </summary>
        [MaxLength(50)]
        public string State { get; set; }

        /// <summary>
        /// Typed view over State; it is not stored itself.
        /// </summary>
        [NotMapped]
        public StockStateEnum StateObj
        {
            get
            {
                // Parsing ignores case, so "Draft" and "draft" give the same member. Null or
                // unknown text throws and becomes Undefined. Numeric text also parses, even to
                // values with no member.
                try
                {
                    return (StockStateEnum)Enum.Parse(typeof(StockStateEnum), this.State, true);
                }
                catch
                {
                    return StockStateEnum.Undefined;
                }
            }
            // Always writes the member name in lower case, for example Draft is stored as "draft",
            // to match the lower-case codes used elsewhere.
            set { this.State = value.ToString().ToLower(); }
        }

        /// <summary>
        /// Done flag kept apart from State. Nothing here keeps the two consistent.
        /// </summary>
        public bool IsDone { get; set; }

        public int? Order { get; set; }

        [MaxLength(50)]
        public string WorkflowState { get; set; }

        [MaxLength(50)]
        public string WorkflowStatus { get; set; }


        /// <summary>
        /// Not mapped to a column; it is persisted only through MetadataContent.
        /// </summary>
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }

        /// <summary>
        /// JSON string data of field MetadataContent
        /// </summary>
        /// <remarks>
        /// Auto convert from MetadataContentObjs.
        /// If MetadataContent is null or whitespace, MetadataContentObjs is set to null.
        /// </remarks>
        public string MetadataContent
        {
            // A null list is stored as the text "null", which reads back as a null list.
            get { return JsonConvert.SerializeObject(MetadataContentObjs); }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                }
                else
                {
                    // Malformed JSON throws during load.
                    MetadataContentObjs = JsonConvert.DeserializeObject<List<MetadataValue>>(value);
                }
            }
        }
    }
}
