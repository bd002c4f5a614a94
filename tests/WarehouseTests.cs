/*
 * Checks that a warehouse's type, image list and access list stay in step with the number and text
 * properties stored for them.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.SWarehouse.Entities;
using GALREVAN.SWarehouse.Entities.Enums;
using System.Collections.Generic;
using Xunit;

namespace SWarehouse.Tests
{
    /// <summary>
    /// A warehouse's typed and JSON-backed properties.
    /// </summary>
    public class WarehouseTests
    {
        [Fact]
        public void WarehouseType_WritesNumberAndName_AndReadsUndefinedForNull()
        {
            var warehouse = new Warehouse { WarehouseType = WarehouseType.Store };

            // Store is stored as 1, and its name includes the enum type.
            Assert.Equal(1, warehouse.WarehouseTypeValue);
            Assert.Equal("WarehouseType.Store", warehouse.WarehouseTypeName);
            Assert.Equal(WarehouseType.Store, warehouse.WarehouseType);

            warehouse.WarehouseTypeValue = null;
            // A null number reads as Undefined.
            Assert.Equal(WarehouseType.Undefined, warehouse.WarehouseType);
        }

        [Fact]
        public void ImageUrls_StayInStepWithTheList()
        {
            var warehouse = new Warehouse { ImageUrlList = new List<string> { "a.jpg", "b.jpg" } };
            // The list is written as a JSON array of strings.
            Assert.Equal("[\"a.jpg\",\"b.jpg\"]", warehouse.ImageUrls);

            warehouse.ImageUrls = "[\"c.jpg\"]";
            Assert.Equal(new[] { "c.jpg" }, warehouse.ImageUrlList);

            warehouse.ImageUrlList = null;
            // A null list gives null text.
            Assert.Null(warehouse.ImageUrls);

            warehouse.ImageUrls = "  ";
            // Whitespace gives a null list.
            Assert.Null(warehouse.ImageUrlList);
        }

        [Fact]
        public void ACL_StaysInStepWithTheObject_AndBlankGivesAnEmptyObject()
        {
            var warehouse = new Warehouse
            {
                ACLObject = new ACLObject { ACLItems = new List<ACLItem> { new ACLItem { Principal = "team", Permission = "read" } } }
            };
            // Copying through the ACL text into a new warehouse keeps the entry.
            var copy = new Warehouse { ACL = warehouse.ACL };
            Assert.Equal("team", Assert.Single(copy.ACLObject.ACLItems).Principal);

            copy.ACLObject = null;
            // A null access object gives null ACL text.
            Assert.Null(copy.ACL);

            // Empty text gives an object with an empty item list.
            copy.ACL = "";
            Assert.NotNull(copy.ACLObject);
            Assert.Empty(copy.ACLObject.ACLItems);
        }
    }
}
