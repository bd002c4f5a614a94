/*
 * Builds an EF Core context over SQLite, creates the schema, and saves one sample graph of
 * warehouse, package, voucher and tree-stock records. It then reads each table back through a
 * second context and prints it. Main owns the open connection and gives it to both contexts, so an
 * in-memory database outlives the first one. SaveSample must run before Print: it adds the graph,
 * stamps one ApplicationId on every tracked entity, and then saves once.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.SWarehouse.Entities;
using GALREVAN.SWarehouse.Entities.Enums;
using GALREVAN.SWarehouse.Entities.Models;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SWarehouse.Example
{
    /// <summary>
    /// Saves a small warehouse over SQLite (in memory, or in the file named by the first
    /// argument), then reads every record back through a new context and prints it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The first argument names a database file. With no argument the source is ":memory:",
            // which exists only while this one connection stays open.
            using var connection = new SqliteConnection("Data Source=" + (args.Length > 0 ? args[0] : ":memory:"));
            // The connection is opened here and passed to UseSqlite as an object, so EF Core
            // leaves it open between operations. If each context opened and closed its own
            // connection, an in-memory database would lose its tables and rows before Print ran.
            connection.Open();
            var options = new DbContextOptionsBuilder<SWarehouseContext>().UseSqlite(connection).Options;
            using (var db = new SWarehouseContext(options))
            {
                db.Database.EnsureCreated();
                SaveSample(db);
            }
            // A second context starts with an empty change tracker, so Print sees values loaded
            // from rows and rebuilt through the entities' text setters, not the objects SaveSample
            // created.
            using (var db = new SWarehouseContext(options))
            {
                Print(db);
            }
        }

        /// <summary>
        /// Adds one record of each mapped entity, with its links, and saves them.
        /// </summary>
        public static void SaveSample(SWarehouseContext db)
        {
            // WarehouseType is stored as its number; ImageUrlList and ACLObject reach the database
            // through the text properties ImageUrls and ACL.
            var warehouse = new Warehouse
            {
                WarehouseId = Guid.NewGuid(),
                Code = "WH01",
                Name = "Kho trung tâm",
                WarehouseType = WarehouseType.Store,
                ImageUrlList = new List<string> { "front.jpg", "dock.jpg" },
                ACLObject = new ACLObject { ACLItems = new List<ACLItem> { new ACLItem { Principal = "storekeepers", Permission = "write" } } }
            };
            // The rack is linked to its warehouse only through the WarehouseTbl navigation; EF
            // Core fills the foreign key from it on save.
            var rack = new WarehouseRack
            {
                RackId = Guid.NewGuid(), WarehouseTbl = warehouse, Code = "R01", Name = "Rack 1", Location = "Aisle A",
                Length = "200", Width = "60", Height = "180"
            };
            // The slot at level 1, number 1 receives the package placed below.
            var slot = new WarehouseRackAttribute { RackAttributeId = Guid.NewGuid(), WarehouseRack = rack, Code = "R01-1-1", Level = 1, Number = 1 };
            var secondSlot = new WarehouseRackAttribute { RackAttributeId = Guid.NewGuid(), WarehouseRack = rack, Code = "R01-1-2", Level = 1, Number = 2 };
            var packageType = new PackageType { PackageTypeId = Guid.NewGuid(), Code = "BOX-S", Name = "Small box", Length = "40", Width = "30", Height = "20" };
            var package = new Package
            {
                PackageId = Guid.NewGuid(), PackageType = packageType, Code = "PK01", Name = "Package 1",
                ItemObjects = new List<ItemObject>
                {
                    new ItemObject { RecordId = Guid.NewGuid(), Name = "bolt", Title = "Bolt M8", Order = 1 },
                    new ItemObject { RecordId = Guid.NewGuid(), Name = "nut", Title = "Nut M8", Order = 2 }
                }
            };
            // Package and slot are linked by navigation, but RackId is copied by value from the
            // rack. Nothing here derives it from the slot, so it must be kept matching the slot's
            // rack by hand.
            var placement = new PackageRack
            {
                PackageRackId = Guid.NewGuid(), Package = package, WarehouseRackAttribute = slot, RackId = rack.RackId, Code = "PR01"
            };
            var packaging = new ProductPackaging
            {
                Id = Guid.NewGuid(), Name = "Carton of 12", Qty = 12,
                LabelsObjs = new List<LabelsObj> { new LabelsObj("fragile", "Fragile", "Hàng dễ vỡ") },
                MetadataContentObjs = new List<MetadataValue> { new MetadataValue { Name = "material", Value = "cardboard" } }
            };
            // StateObj Draft is kept as the state code "draft".
            var voucher = new StockInventory
            {
                Id = Guid.NewGuid(), Name = "PN0001", VoucherType = StockPickingVoucherType.PurchaseOrder, StateObj = StockStateEnum.Draft,
                ACLObject = new ACLObject { ACLItems = new List<ACLItem> { new ACLItem { Principal = "buyers", Permission = "read" } } },
                MetadataContentObjs = new List<MetadataValue> { new MetadataValue { Name = "supplier", Value = "ACME" } }
            };
            // The line points at its voucher only through the ReferenceId value, which the context
            // maps as a foreign key to StockInventory. Because both are saved together, EF Core
            // inserts the voucher first.
            var line = new StockInventoryLine
            {
                Id = Guid.NewGuid(), ReferenceId = voucher.Id, ObjectCode = "BOLT-M8", ProductQuantity = 100,
                MetadataContentObjs = new List<MetadataValue> { new MetadataValue { Name = "lot", Value = "L01" } }
            };
            // No Id is set here; after the save the persistence test expects a positive Id, so the
            // key is generated on insert.
            var branchMapping = new WarehouseMapBranch
            {
                WarehouseId = warehouse.WarehouseId, WarehouseCode = warehouse.Code, BranchId = Guid.NewGuid(), BranchCode = "HN",
                WarehouseAccountingId = Guid.NewGuid(), WarehouseAccountingCode = "ACC-HN"
            };
            // The StockPicking is never added on its own; it is reached through this navigation,
            // and the extension shares its key.
            var pickingExtend = new TreePickingExtend
            {
                StockPicking = new StockPicking { Id = Guid.NewGuid() },
                ReferenceLocationSrcId = StockLocationConst.VirtualTreeGrown, ReferenceLocationSrc = StockLocationConst.VirtualTreeGrownName,
                ReferenceLocationDestId = StockLocationConst.PhysicalLocation, ReferenceLocationDest = "Physical"
            };
            var onHand = new TreeStockOnHandExtend
            {
                Id = Guid.NewGuid(), LocationId = StockLocationConst.PhysicalLocation, LocationName = "Physical",
                ObjectId = Guid.NewGuid(), ObjectName = "Cây xanh", Quantity = 5,
                MetadataContentObjs = new List<MetadataValue> { new MetadataValue { Name = "height", Value = "2m" } }
            };
            db.AddRange(warehouse, rack, slot, secondSlot, packageType, package, placement, packaging, voucher, line, branchMapping, pickingExtend, onHand);

            // The constructors leave ApplicationId empty for the caller to assign.
            var applicationId = Guid.NewGuid();
            // This must run after AddRange, so that every entity is tracked, and before
            // SaveChanges. It covers each tracked IBaseEntity, including those reached only
            // through navigations.
            foreach (var entry in db.ChangeTracker.Entries<IBaseEntity>())
            {
                entry.Entity.ApplicationId = applicationId;
            }
            // One SaveChanges writes the whole graph, ordering the inserts so each foreign key's
            // target row exists first.
            db.SaveChanges();
        }

        /// <summary>
        /// Prints a line for each record, with the values read back.
        /// </summary>
        public static void Print(SWarehouseContext db)
        {
            foreach (var w in db.Warehouses)
                Console.WriteLine($"Warehouse {w.Code} '{w.Name}': type {w.WarehouseType} ({w.WarehouseTypeName}), images {w.ImageUrls}, ACL {w.ACL}");
            // Without Include, the read context leaves WarehouseTbl null, since no lazy loading is
            // set up, and this line would throw.
            foreach (var r in db.WarehouseRacks.Include(r => r.WarehouseTbl))
                Console.WriteLine($"Rack {r.Code} in warehouse {r.WarehouseTbl.Code}");
            // Ordering by Number prints R01-1-1 before R01-1-2; without it the row order is not
            // guaranteed.
            foreach (var a in db.WarehouseRackAttributes.Include(a => a.WarehouseRack).OrderBy(a => a.Number))
                Console.WriteLine($"Slot {a.Code}: level {a.Level}, number {a.Number} of rack {a.WarehouseRack.Code}");
            foreach (var t in db.PackageTypes)
                Console.WriteLine($"Package type {t.Code}: {t.Length} x {t.Width} x {t.Height}");
            foreach (var p in db.Packages.Include(p => p.PackageType))
                Console.WriteLine($"Package {p.Code} of type {p.PackageType.Code}: items {p.ItemList}");
            foreach (var pr in db.PackageRacks.Include(pr => pr.Package).Include(pr => pr.WarehouseRackAttribute))
                Console.WriteLine($"Package {pr.Package.Code} placed at slot {pr.WarehouseRackAttribute.Code} (rack {pr.RackId})");
            foreach (var pp in db.ProductPackaging)
                Console.WriteLine($"Product packaging {pp.Name}: labels {pp.LabelsJson}, metadata {pp.MetadataContent}");
            foreach (var v in db.StockInventories)
                Console.WriteLine($"Voucher {v.Name}: state {v.StateObj} ({v.State}), type {v.VoucherType}, ACL {v.ACL}, metadata {v.MetadataContent}");
            foreach (var l in db.StockInventoryLines)
                Console.WriteLine($"Voucher line {l.ObjectCode} x {l.ProductQuantity} of voucher {l.ReferenceId}: metadata {l.MetadataContent}");
            foreach (var b in db.WarehouseMapBranches)
                Console.WriteLine($"Branch mapping {b.Id}: warehouse {b.WarehouseCode} to branch {b.BranchCode}, accounting {b.WarehouseAccountingCode}");
            // StockPicking is included so that its Id can be printed from the linked row.
            foreach (var e in db.TreePickingExtend.Include(e => e.StockPicking))
                Console.WriteLine($"Picking {e.StockPicking.Id}: from {e.ReferenceLocationSrc} to {e.ReferenceLocationDest}");
            foreach (var o in db.TreeStockOnHandExtend)
                Console.WriteLine($"On hand {o.ObjectName} at {o.LocationName}: {o.Quantity}, metadata {o.MetadataContent}");
        }
    }
}
