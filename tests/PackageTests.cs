/*
 * Checks that a package's ItemList text and ItemObjects list stay in step, through a round trip
 * and through the null, empty, blank and malformed cases.
 */
using GALREVAN.SWarehouse.Entities;
using GALREVAN.SWarehouse.Entities.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Xunit;

namespace SWarehouse.Tests
{
    /// <summary>
    /// A package's items and their JSON column.
    /// </summary>
    public class PackageTests
    {
        [Fact]
        public void ItemList_RoundTripsTheItems()
        {
            var recordId = Guid.NewGuid();
            var package = new Package
            {
                ItemObjects = new List<ItemObject> { new ItemObject { RecordId = recordId, Name = "bolt", Title = "Bolt", Order = 2 } }
            };

            // Building a second Package from the text alone shows that every item field survives
            // serialization.
            var item = Assert.Single(new Package { ItemList = package.ItemList }.ItemObjects);
            Assert.Equal(recordId, item.RecordId);
            Assert.Equal("bolt", item.Name);
            Assert.Equal("Bolt", item.Title);
            Assert.Equal(2, item.Order);
        }

        [Fact]
        public void ItemList_NullEmptyBlankAndMalformed()
        {
            var package = new Package();
            // A null list gives null text, while an empty list gives "[]".
            Assert.Null(package.ItemList);

            package.ItemObjects = new List<ItemObject>();
            Assert.Equal("[]", package.ItemList);

            package.ItemList = " ";
            // Whitespace text is treated as no items and clears the list to null.
            Assert.Null(package.ItemObjects);

            // Truncated JSON makes the setter throw.
            Assert.ThrowsAny<JsonException>(() => package.ItemList = "[{\"Name\":");
        }
    }
}
