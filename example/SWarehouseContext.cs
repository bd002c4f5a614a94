using GALREVAN.SWarehouse.Entities;
using Microsoft.EntityFrameworkCore;

namespace SWarehouse.Example
{
    /// <summary>
    /// A caller's EF Core mapping of the library's entities. Tables, keys and links come from the
    /// entities' own attributes; only the voucher line's link through ReferenceId is named here.
    /// </summary>
    public class SWarehouseContext : DbContext
    {
        public SWarehouseContext(DbContextOptions<SWarehouseContext> options) : base(options)
        {
        }

        public DbSet<Warehouse> Warehouses { get; set; }
        public DbSet<WarehouseRack> WarehouseRacks { get; set; }
        public DbSet<WarehouseRackAttribute> WarehouseRackAttributes { get; set; }
        public DbSet<PackageType> PackageTypes { get; set; }
        public DbSet<Package> Packages { get; set; }
        public DbSet<PackageRack> PackageRacks { get; set; }
        public DbSet<ProductPackaging> ProductPackaging { get; set; }
        public DbSet<StockInventory> StockInventories { get; set; }
        public DbSet<StockInventoryLine> StockInventoryLines { get; set; }
        public DbSet<WarehouseMapBranch> WarehouseMapBranches { get; set; }
        public DbSet<StockPicking> StockPickings { get; set; }
        public DbSet<TreePickingExtend> TreePickingExtend { get; set; }
        public DbSet<TreeStockOnHandExtend> TreeStockOnHandExtend { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<StockInventoryLine>()
                .HasOne<StockInventory>().WithMany().HasForeignKey(line => line.ReferenceId);
        }
    }
}
