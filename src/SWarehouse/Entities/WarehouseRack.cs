/*
 * Entity for the WarehouseRacks table, each row belonging to one Warehouse through WarehouseId.
 * Its dimensions are required strings of at most 25 characters, and, unlike a warehouse, a rack
 * must have a Location. WarehouseRackAttribute rows point back here through RackId.
 */
using GALREVAN.Framework.AppConfig;
using GALREVAN.Framework.DB;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SWarehouse.Entities
{
	[Table("WarehouseRacks")]
	public class WarehouseRack : BaseTable<WarehouseRack>
	{

		[Key]
		public Guid RackId { get; set; }

		public Guid WarehouseId { get; set; }

		/// <summary>
		/// The navigation property is named WarehouseTbl, with the foreign key attribute naming
		/// WarehouseId.
		/// </summary>
		[ForeignKey("WarehouseId")]
		public Warehouse WarehouseTbl { get; set; }

		[Required]
		[MaxLength(256)]
		public string Code { get; set; }

		[Required]
		[MaxLength(512)]
		public string Name { get; set; }

		[MaxLength(1024)]
		public string Address { get; set; }

		public string Description { get; set; }

		[Required]
		[MaxLength(512)]
		public string Location { get; set; }

		[Required]
		[MaxLength(25)]
		public string Length { get; set; }
		[Required]
		[MaxLength(25)]
		public string Width { get; set; }
		[Required]
		[MaxLength(25)]
		public string Height { get; set; }

		public string Metadata { get; set; }

		public string Detail { get; set; }

		/// <summary>
		/// Plain nullable id with no navigation property, so no related row is enforced.
		/// </summary>
		public Guid? ManagerId { get; set; }

		public bool IsActive { get; set; }

		public int? Status { get; set; }

		public WarehouseRack()
		{
			ApplicationId = new Guid();
		}


	}
}
