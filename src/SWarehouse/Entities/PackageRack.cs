/*
 * Entity for the PackageRacks table that places a Package on a WarehouseRackAttribute, with both
 * links enforced as foreign keys. It keeps its own code, name, status and free-text detail and
 * metadata.
 */
using GALREVAN.Framework.AppConfig;
using GALREVAN.Framework.DB;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SWarehouse.Entities
{
	[Table("PackageRacks")]
	public class PackageRack : BaseTable<PackageRack>
	{

		[Key]
		public Guid PackageRackId { get; set; }

		public Guid PackageId { get; set; }

		[ForeignKey("PackageId")]
		public Package Package { get; set; }

		/// <summary>
		/// Required link to the attribute row that the package sits on.
		/// </summary>
		public Guid RackAttributeId { get; set; }

		[ForeignKey("RackAttributeId")]
		public WarehouseRackAttribute WarehouseRackAttribute { get; set; }

		/// <summary>
		/// Nullable and without a navigation property or foreign key attribute, so no rack row is
		/// enforced here.
		/// </summary>
		public Guid? RackId { get; set; }

		[Required]
		[MaxLength(256)]
		public string Code { get; set; }

		[MaxLength(512)]
		public string Name { get; set; }

		public string Description { get; set; }

		public int Status { get; set; }

		public string Detail { get; set; }

		public string Metadata { get; set; }

		public PackageRack()
		{
			ApplicationId = new Guid();
		}


	}
}
