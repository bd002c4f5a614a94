using Newtonsoft.Json;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// One product line of a stock voucher. ReferenceId points to the parent voucher.
    /// </summary>
    public class StockInventoryLine : BaseEntity, IDescriptionEntity, IOrderEntity, Framework.Entities.Metadata.IMetadataContentObjs, Framework.Entities.Metadata.IMetadataContent
    {
        [Key]
        public Guid Id { get; set; }

        [MaxLength(256)]
        public string Reference { get; set; }

        /// <summary>
        /// Non-nullable, so every line needs a parent id. An empty Guid is the default if none is
        /// assigned.
        /// </summary>
        public Guid ReferenceId { get; set; }

        [MaxLength(100)]
        public string ObjectType { get; set; }

        /// <summary>
        /// Mã đối tượng(NVL, Sản phẩm, Hàng hóa)
        /// </summary>
        [MaxLength(100)]
        public string ObjectId { get; set; }

        /// <summary>
        /// Mã đối tượng(NVL, Sản phẩm, Hàng hóa)
        /// </summary>
        [MaxLength(100)]
        public string ObjectCode { get; set; }

        /// <summary>
        /// Tên đối tượng(NVL, Sản phẩm, Hàng hóa)
        /// </summary>
        [MaxLength(512)]
        public string ObjectName { get; set; }


        [MaxLength(100)]
        public string Unit { get; set; }

        public Guid? UnitId { get; set; }

        [MaxLength(1000)]
        public string Description { get; set; }

        /// <summary>
        /// Số lượng sản phẩm
        /// </summary>
        public decimal ProductQuantity { get; set; }

        /// <summary>
        /// Số lượng đơn vị sản phẩm
        /// </summary>
        public decimal ProductUnitQuantity { get; set; }

        /// <summary>
        /// Số lượng hoàn thành
        /// </summary>
        public decimal QuantityDone { get; set; }

        /// <summary>
        /// Số lượng lý thuyết
        /// Số lý thuyết = số nhập kho - số xuất kho đến thời điểm t
        /// </summary>
        public decimal TheoreticalQuantity { get; set; }

        /// <summary>
        /// Vị trí nguồn
        /// </summary>
        public Guid? LocationSrcId { get; set; }

        [MaxLength(512)]
        public string LocationSrcName { get; set; }

        /// <summary>
        /// Vị trí đích
        /// </summary>
        public Guid? LocationDestId { get; set; }

        [MaxLength(512)]
        public string LocationDestName { get; set; }

        /// <summary>
        /// ID Kiện hàng
        /// </summary>
        public Guid? PackageId { get; set; }
        /// <summary>
        /// Tên kiện hàng
        /// </summary>
        [MaxLength(512)]
        public string PackageName { get; set; }

        /// <summary>
        /// ID Lô sản xuất
        /// </summary>
        public Guid? LotId { get; set; }
        /// <summary>
        /// Tên lô sản xuất
        /// </summary>
        [MaxLength(512)]
        public string LotName { get; set; }

        /// <summary>
        /// Đã xử lý xong nghiệp vụ phiếu kho chi tiết
        /// </summary>
        public bool IsDone { get; set; }

        public int? Order { get; set; }

        [MaxLength(100)]
        public string WorkflowState { get; set; }

        [MaxLength(100)]
        public string WorkflowStatus { get; set; }

        /// <summary>
        /// Nội dung chi tiết theo sản phẩm
        /// </summary>
        [NotMapped]
        public List<Framework.Entities.Metadata.MetadataValue> MetadataContentObjs { get; set; }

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
                    MetadataContentObjs = JsonConvert.DeserializeObject<List<Framework.Entities.Metadata.MetadataValue>>(value);
                }
            }
        }

        /// <summary>
        /// Type tag describing MetadataContent.
        /// </summary>
        public string MetaContentType { get; set; }
    }
}
