/*
 * Describes how a product is packed, stored in the ProductPackaging table with an optional
 * ProductId, a quantity, barcode, dimensions and carrier codes. Two unmapped lists,
 * MetadataContentObjs and LabelsObjs, are persisted through the JSON string properties
 * MetadataContent and LabelsJson, which convert on every get and set. The labels setter is the
 * lenient one: it accepts a list of label objects or a bare list of strings, and falls back to
 * null instead of throwing.
 */
using Newtonsoft.Json;
using GALREVAN.Framework.Entities.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace GALREVAN.SWarehouse.Entities
{
    /// <summary>
    /// Đóng gói SP
    /// </summary>
    [Table("ProductPackaging")]
    public class ProductPackaging : Framework.Entities.BaseEntity, IIdEntity, INameEntity, GALREVAN.Framework.Entities.Metadata.IMetadataContentObjs, Framework.Entities.Interfaces.ILabelObjectsEntity
    {
        [Key]
        public Guid Id { get; set; }

        [MaxLength(512)]
        public string Name { get; set; }

        [MaxLength(512)]
        public string Sequence { get; set; }

        public Guid? ProductId { get; set; }

        public double Qty { get; set; }

        [MaxLength(512)]
        public string Barcode { get; set; }

        [MaxLength(100)]
        public string Height { get; set; }

        [MaxLength(100)]
        public string Width { get; set; }

        [MaxLength(100)]
        public string Length { get; set; }

        [MaxLength(100)]
        public string MaxWeight { get; set; }


        [MaxLength(100)]
        public string ShipperPackageCode { get; set; }

        [MaxLength(100)]
        public string PackageCarrierType { get; set; }

        [NotMapped]
        public List<Framework.Entities.Metadata.MetadataValue> MetadataContentObjs { get; set; }
        
        public string MetadataContent
        {
            // Unlike LabelsJson there is no null check here: a null list is saved as the JSON text
            // "null", which the setter later parses back to null.
            get { return JsonConvert.SerializeObject(MetadataContentObjs); }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                }
                else
                {
                    MetadataContentObjs = JsonConvert.DeserializeObject<List<Framework.Entities.Metadata.MetadataValue>>(value);
                }
            }
        }
        [NotMapped]
        public List<Framework.Entities.LabelsObj> LabelsObjs { get; set; }



        public string LabelsJson
        {
            get {
                if (LabelsObjs == null) return null;
                // Null entries are dropped before saving, so a list [a, null, b] is stored with
                // two labels.
                return JsonConvert.SerializeObject(LabelsObjs.Where(x => x != null).ToList());
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    LabelsObjs = null;
                    return;
                }
                try
                {
                    // If this object form cannot be parsed, the catch retries the same text as a
                    // list of strings.
                    LabelsObjs = JsonConvert.DeserializeObject<List<Framework.Entities.LabelsObj>>(value);
                    return ;
                }
                catch (Exception)
                {
                    try
                    {
                        List<string> labels = JsonConvert.DeserializeObject<List<string>>(value);
                        // Each plain string becomes a label whose three constructor arguments are
                        // all that string, e.g. "fragile" gives LabelsObj("fragile", "fragile",
                        // "fragile").
                        LabelsObjs = labels.Select(x=>new Framework.Entities.LabelsObj(x,x,x)).ToList();
                        return;
                    }
                    catch (Exception)
                    {
                    }
                    // Text that parses as neither form clears the labels instead of throwing.
                    LabelsObjs = null;
                }

            }
        }
    }
}
