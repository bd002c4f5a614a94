/*
 * Entity for the WarehouseRackAttributes table, each row tied to one WarehouseRack through RackId.
 * PackageRack rows reference it through RackAttributeId.
 */
using GALREVAN.Framework.AppConfig;
using GALREVAN.Framework.DB;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SWarehouse.Entities
{
	[Table("WarehouseRackAttributes")]
	public class WarehouseRackAttribute : BaseTable<WarehouseRackAttribute>
	{

		[Key]
		public Guid RackAttributeId { get; set; }

		public Guid RackId { get; set; }

		[ForeignKey("RackId")]
		public WarehouseRack WarehouseRack { get; set; }

		[Required]
		[MaxLength(256)]
		public string Code { get; set; }

		/// <summary>
		/// Level and Number are plain integers with no range or uniqueness constraint declared
		/// here.
		/// </summary>
		public int Level { get; set; }

		public int Number { get; set; }


		public string Metadata { get; set; }

		public string Detail { get; set; }

		public bool IsActive { get; set; }

		public int? Status { get; set; }

		public WarehouseRackAttribute()
		{
			ApplicationId = new Guid();
		}


	}
}
