/*
 * Holds StockMoveLine-based detail rows under one object, whose id is stored as a string rather
 * than a Guid.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;


namespace GALREVAN.SWarehouse.Entities
{
    public class TracingQuantByObjectModel
    {
        public string ObjectId { get; set; }

        public string ObjectName { get; set; }

        public List<TracingQuantByObjectDetailsModel> TracingQuantByObjectDetails { get; set; }

    }

    public class TracingQuantByObjectDetailsModel : StockMoveLine
    {
        /// <summary>
        /// Nullable, so a detail row can have no done date.
        /// </summary>
        public DateTime? DateDone { get; set; }
    }
}
