/*
 * Runs the example's SaveSample against an in-memory SQLite database and reads the result through
 * a second context. It checks that JSON-backed properties are rebuilt and that the links between
 * warehouse, rack, slot, package and voucher resolve.
 */
using GALREVAN.SWarehouse.Entities;
using GALREVAN.SWarehouse.Entities.Enums;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using SWarehouse.Example;
using System.Linq;
using Xunit;

namespace SWarehouse.Tests
{
    /// <summary>
    /// The example's graph saved over EF Core and read back through a new context.
    /// </summary>
    public class PersistenceTests
    {
        [Fact]
        public void SavedGraph_ComesBackWithItsJsonColumnsAndLinks()
        {
            using var connection = new SqliteConnection("Data Source=:memory:");
            // The connection stays open for both contexts; closing it would discard the in-memory
            // database.
            connection.Open();
            var options = new DbContextOptionsBuilder<SWarehouseContext>().UseSqlite(connection).Options;
            using (var db = new SWarehouseContext(options))
            {
                db.Database.EnsureCreated();
                Program.SaveSample(db);
            }

            // A fresh context holds nothing from the save, so every value is read from rows.
            using var read = new SWarehouseContext(options);
            var warehouse = read.Warehouses.Single();
            Assert.Equal(WarehouseType.Store, warehouse.WarehouseType);
            Assert.Equal(new[] { "front.jpg", "dock.jpg" }, warehouse.ImageUrlList);
            Assert.Equal("storekeepers", Assert.Single(warehouse.ACLObject.ACLItems).Principal);

            // ThenInclude chains load the package's type and the slot's rack and warehouse
            // together, so the asserts below can walk the whole path.
            var placement = read.PackageRacks
                .Include(p => p.Package).ThenInclude(p => p.PackageType)
                .Include(p => p.WarehouseRackAttribute).ThenInclude(a => a.WarehouseRack).ThenInclude(r => r.WarehouseTbl)
                .Single();
            Assert.Equal("BOX-S", placement.Package.PackageType.Code);
            Assert.Equal(new[] { "bolt", "nut" }, placement.Package.ItemObjects.Select(i => i.Name));
            Assert.Equal((1, 1), (placement.WarehouseRackAttribute.Level, placement.WarehouseRackAttribute.Number));
            // SaveSample sets RackId by value, apart from the slot; this checks that the two
            // agree.
            Assert.Equal(placement.RackId, placement.WarehouseRackAttribute.WarehouseRack.RackId);
            Assert.Equal(warehouse.WarehouseId, placement.WarehouseRackAttribute.WarehouseRack.WarehouseTbl.WarehouseId);
            // Both slots of the rack were saved, though only one holds a package.
            Assert.Equal(2, read.WarehouseRackAttributes.Count(a => a.RackId == placement.RackId));

            var packaging = read.ProductPackaging.Single();
            Assert.Equal("Hàng dễ vỡ", Assert.Single(packaging.LabelsObjs).Title);
            Assert.Equal("cardboard", Assert.Single(packaging.MetadataContentObjs).Value);

            var voucher = read.StockInventories.Single();
            Assert.Equal("draft", voucher.State);
            Assert.Equal("buyers", Assert.Single(voucher.ACLObject.ACLItems).Principal);
            Assert.Equal("ACME", Assert.Single(voucher.MetadataContentObjs).Value);
            var line = read.StockInventoryLines.Single();
            Assert.Equal(voucher.Id, line.ReferenceId);
            Assert.Equal("L01", Assert.Single(line.MetadataContentObjs).Value);

            // SaveSample sets no Id on the branch mapping, so a positive Id shows that one was
            // generated on insert.
            Assert.True(read.WarehouseMapBranches.Single().Id > 0);
            var pickingExtend = read.TreePickingExtend.Include(e => e.StockPicking).Single();
            // The picking extension shares its key with its StockPicking.
            Assert.Equal(pickingExtend.PickingId, pickingExtend.StockPicking.Id);
            Assert.Equal("2m", Assert.Single(read.TreeStockOnHandExtend.Single().MetadataContentObjs).Value);
            // This holds only because SaveSample stamps ApplicationId on every tracked entity
            // before saving.
            Assert.NotEqual(default, voucher.ApplicationId);
        }
    }
}
