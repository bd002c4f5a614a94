/*
 * Entity for the PackageTypes table, which Package rows reference through PackageTypeId.
 */
using GALREVAN.Framework.AppConfig;
using GALREVAN.Framework.DB;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SWarehouse.Entities
{
	[Table("PackageTypes")]
	public class PackageType : BaseTable<PackageType>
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
		/// Length, Width and Height are required strings capped at 25 characters, so no unit or
		/// numeric format is enforced.
		/// </summary>
		[MaxLength(25)]
		[Required]
		public string Length { get; set; }
		[MaxLength(25)]
		[Required]
		public string Width { get; set; }
		[MaxLength(25)]
		[Required]
		public string Height { get; set; }

		public string Metadata { get; set; }

		public string Detail { get; set; }


		public PackageType()
		{
			ApplicationId = new Guid();
		}



	}
}
