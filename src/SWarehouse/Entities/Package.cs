/*
 * Entity mapped to the Packages table, tied to its PackageType through the PackageTypeId foreign
 * key. Its item list lives in memory as ItemObjects and reaches the database only as the JSON text
 * in ItemList, which is rebuilt from the list on each read and replaces the list on each write.
 */
using GALREVAN.Framework.AppConfig;
using GALREVAN.Framework.DB;
using GALREVAN.SWarehouse.Entities.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SWarehouse.Entities
{
	[Table("Packages")]
	public class Package : BaseTable<Package>
	{

		[Key]
		public Guid PackageId { get; set; }

		public Guid PackageTypeId { get; set; }

		[ForeignKey("PackageTypeId")]
		public PackageType PackageType { get; set; }

		[Required]
		[MaxLength(256)]
		public string Code { get; set; }

		[Required]
		[MaxLength(512)]
		public string Name { get; set; }

		public string Description { get; set; }

		public int Status { get; set; }

		/// <summary>
		/// Not a column, so edits here persist only through ItemList.
		/// </summary>
		[NotMapped]
		public List<ItemObject> ItemObjects { get; set; }
		/// <summary>
		/// Each read serializes the current ItemObjects, so changing the list needs no reassignment
		/// before saving.
		/// </summary>
		public string ItemList
		{
			get
			{
				if (ItemObjects != null)
				{
					return JsonConvert.SerializeObject(ItemObjects);
				}

				return null;
			}
			set
			{
				// Null, empty or whitespace text clears the list to null; an empty list instead
				// round-trips as "[]".
				if (string.IsNullOrWhiteSpace(value))
				{
					ItemObjects = null;
					return;
				}

				ItemObjects = JsonConvert.DeserializeObject<List<ItemObject>>(value);
			}
		}


		public string PackageNotes { get; set; }


		public string Detail { get; set; }

		public string Metadata { get; set; }

		public Package()
		{
			ApplicationId = new Guid();
		}


	}
}
