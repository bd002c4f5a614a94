/*
 * Holds a list of StockQuant records under one object's nullable id, name and code.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;


namespace GALREVAN.SWarehouse.Entities
{
    public class StockQuantStatisticsModel
    {
        public Guid? ObjectId { get; set; }

        public string ObjectName { get; set; }

        public string ObjectCode { get; set; }

        /// <summary>
        /// Typed as List&lt;StockQuant&gt;, not the details subclass below.
        /// </summary>
        public List<StockQuant> StockQuantStatisticsDetails { get; set; }

    }

    /// <summary>
    /// Adds no members of its own.
    /// </summary>
    public class StockQuantStatisticsDetailsModel : StockQuant
    {

    }
}
