/*
 * Defines a reusable package shape for the PackageTypes table, which Package rows reference by
 * PackageTypeId. Length, Width and Height are required strings of at most 25 characters rather
 * than numbers, so the entity enforces no unit or numeric range, and any arithmetic needs parsing
 * first. The constructor sets ApplicationId to the empty Guid.
 */
using Newtonsoft.Json;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Kiểu kiện hàng
    /// </summary>
    [Table("PackageTypes")]
    public class PackageType : BaseEntity
    {
        [Key]
        public Guid PackageTypeId { get; set; }

        [MaxLength(256)]
        [Required]
        public string Code { get; set; }

        [MaxLength(512)]
        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Chiều dài
        /// </summary>
        [MaxLength(25)]
        [Required]
        public string Length { get; set; }

        /// <summary>
        /// Chiều rộng
        /// </summary>
        [MaxLength(25)]
        [Required]
        public string Width { get; set; }

        /// <summary>
        /// Chiều cao
        /// </summary>
        [MaxLength(25)]
        [Required]
        public string Height { get; set; }

        /// <summary>
        /// Thông tin bổ xung
        /// </summary>
        public string Metadata { get; set; }
        /// <summary>
        /// Free text kept beside Metadata; the entity gives it no structure.
        /// </summary>
        public string Detail { get; set; }

        public PackageType()
        {
            ApplicationId = default(Guid);
        }
    }
}
