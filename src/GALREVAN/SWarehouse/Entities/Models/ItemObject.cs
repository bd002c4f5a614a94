/*
 * Plain data record with an id, name, title and order; Package stores lists of these as JSON.
 */
using System;

namespace GALREVAN.SWarehouse.Entities.Models
{
    public class ItemObject
    {
        public Guid RecordId { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public int Order { get; set; }

    }
}
