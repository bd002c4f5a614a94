/*
 * Checks a stock voucher's state text, its voucher-type codes, and its ACL and metadata text, plus
 * a voucher line's metadata round trip.
 */
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.SWarehouse.Entities;
using GALREVAN.SWarehouse.Entities.Enums;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SWarehouse.Tests
{
    /// <summary>
    /// Stock vouchers and their lines.
    /// </summary>
    public class StockInventoryTests
    {
        [Fact]
        public void StateObj_WritesTheLowerCaseName_ReadsIgnoringCase_AndUnknownIsUndefined()
        {
            var voucher = new StockInventory { StateObj = StockStateEnum.Partially_Available };
            // The stored code is the enum name in lower case, with the underscore kept.
            Assert.Equal("partially_available", voucher.State);

            voucher.State = "DRAFT";
            // Reading ignores case.
            Assert.Equal(StockStateEnum.Draft, voucher.StateObj);

            voucher.State = "waiting";
            // An unknown code reads as Undefined instead of failing.
            Assert.Equal(StockStateEnum.Undefined, voucher.StateObj);
        }

        [Fact]
        public void VoucherTypes_AreDistinctCodes()
        {
            var codes = typeof(StockPickingVoucherType).GetFields().Select(f => (string)f.GetValue(null)).ToList();
            // Duplicate codes would make two voucher types the same once stored.
            Assert.Equal(codes.Count, codes.Distinct().Count());
        }

        [Fact]
        public void Voucher_CarriesAnACLAndMetadataContent()
        {
            var voucher = new StockInventory
            {
                ACL = "{\"ACLItems\":[{\"Principal\":\"buyers\",\"Permission\":\"read\"}]}",
                MetadataContentObjs = new List<MetadataValue> { new MetadataValue { Name = "supplier", Value = "ACME" } }
            };
            // ACL text set in the initializer is parsed into ACLObject at once.
            Assert.Equal("read", Assert.Single(voucher.ACLObject.ACLItems).Permission);
            // Copying through MetadataContent into a new voucher carries the supplier value
            // across.
            Assert.Equal("ACME", Assert.Single(new StockInventory { MetadataContent = voucher.MetadataContent }.MetadataContentObjs).Value);

            voucher.ACL = null;
            // Null ACL text counts as blank and leaves an empty item list, not a null object.
            Assert.Empty(voucher.ACLObject.ACLItems);
        }

        [Fact]
        public void Line_RoundTripsMetadataContent()
        {
            // The line is typed as IMetadataContent, so MetadataContent is read through the
            // interface.
            IMetadataContent line = new StockInventoryLine
            {
                MetadataContentObjs = new List<MetadataValue> { new MetadataValue { Name = "lot", Value = "L01" } }
            };
            var copy = new StockInventoryLine { MetadataContent = line.MetadataContent };
            Assert.Equal(("lot", "L01"), (copy.MetadataContentObjs[0].Name, copy.MetadataContentObjs[0].Value));
        }
    }
}
