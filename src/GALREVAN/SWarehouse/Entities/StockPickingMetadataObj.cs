/*
 * Carries contact, address and employee details that NotMapped keeps out of database mapping.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SWarehouse.Entities
{
    [NotMapped]
    public class StockPickingMetadataObj
    {
        public string ContactName { get; set; }
        public string Address { get; set; }
        public string Employee { get; set; }
        /// <summary>
        /// Null when no employee id is set.
        /// </summary>
        public Guid? EmployeeId { get; set; }
    }
}
