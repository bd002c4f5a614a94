/*
 * Stores an extension row for a StockPicking, holding optional source and destination reference
 * locations as id plus text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALREVAN.Framework.Entities;

namespace GALREVAN.SWarehouse.Entities
{
    [Table("TreePickingExtend")]
    public class TreePickingExtend : BaseEntity, IBaseEntity
    {
        /// <summary>
        /// Key and foreign key are the same column, so each StockPicking has at most one such row.
        /// </summary>
        [Key]
        [ForeignKey("StockPicking")]
        public Guid PickingId { get; set; }
        public StockPicking StockPicking { get; set; }
        public Guid? ReferenceLocationSrcId { get; set; }
        public string ReferenceLocationSrc { get; set; }
        public Guid? ReferenceLocationDestId { get; set; }
        public string ReferenceLocationDest { get; set; }
    }
}
