/*
 * Entity for the Warehouses table. The type is stored twice, as the integer Type and the label
 * TypeName, and TypeObj is the typed view that reads the first and writes both. ImageUrlList is
 * kept in memory and persisted only through the JSON string in ImageUrls, which is rebuilt on each
 * read.
 */
using GALREVAN.Framework.AppConfig;
using GALREVAN.Framework.DB;
using GALREVAN.SWarehouse.Entities.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SWarehouse.Entities
{
	[Table("Warehouses")]
	public class Warehouse : BaseTable<Warehouse>
	{
		[NotMapped]
		public WarehouseType TypeObj
		{
			// A null Type makes the nullable-to-enum cast throw, which is caught to give
			// Undefined; a non-null integer with no named member comes back unchanged.
			get
			{
				try
				{
					return (WarehouseType)Type;
				}
				catch
				{
					return WarehouseType.Undefined;
				}
			}
			// Keeps both columns in step: assigning Undefined stores its integer in Type and
			// "WarehouseType.Undefined" in TypeName.
			set
			{
				Type = (int)value;
				TypeName = "WarehouseType." + value.ToString();
			}
		}
		public int? Type { get; set; }
		[StringLength(50)]
		public string TypeName { get; set; }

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
			get
			{
				if (ImageUrlList != null)
				{
					return JsonConvert.SerializeObject(ImageUrlList);
				}

				return null;
			}
			set
			{
				// Null, empty or whitespace text clears the list to null rather than to an empty
				// list.
				if (string.IsNullOrWhiteSpace(value))
				{
					ImageUrlList = null;
					return;
				}

				ImageUrlList = JsonConvert.DeserializeObject<List<string>>(value);
			}
		}
		public string GeoLocation { get; set; }

		public Guid? ManagerId { get; set; }
		[StringLength(255)]
		public string ManagerName { get; set; }
		public bool IsActive { get; set; }
		public int? Status { get; set; }

		public string Metadata { get; set; }

		public Warehouse()
		{
			ApplicationId = new Guid();
		}


	}
}
