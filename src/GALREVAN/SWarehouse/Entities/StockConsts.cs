/*
 * Holds shared constants: the workflow status text treated as final, plus fixed Guids with display
 * names for the physical location and several virtual stock locations. The location values are
 * static fields, not const, so callers read them at run time instead of having them compiled in.
 */
using System;

namespace GALREVAN.SWarehouse.Entities
{
    public class WorkflowStatusConst
    {
        /// <summary>
        /// Done status
        /// </summary>
        public const string Final = "Final";
    }

    public class StockLocationConst
    {
        /// <summary>
        /// Vị trí vật lý
        /// </summary>
        public static System.Guid PhysicalLocation = new System.Guid("34ba8e4e-18d7-4056-9429-61b23e50b2c4");

        /// <summary>
        /// Each virtual Guid pairs with the matching name string below, e.g. VirtualBin with
        /// VirtualBinName.
        /// </summary>
        public static System.Guid VirtualLocation = new System.Guid("F7B4A199-6066-454A-AE01-B089306675A0");

        public static System.Guid VirtualTreeGrown = new System.Guid("0bfb445e-889a-48ef-bf34-a9171b6c725d");

        public static System.Guid VirtualTreeAdjustment = new System.Guid("0ae4b0eb-f033-4fc3-8f76-2dc97e17813d");

        public static System.Guid VirtualTreeDexe = new System.Guid("e84fe943-3e92-4246-94e7-58c54d0a1220");

        public static System.Guid VirtualBin = new System.Guid("60bbdfcb-f538-409d-b664-ac6256acc955");

        public static string VirtualTreeDexeName = "Virtual Dexe Tree";

        public static string VirtualTreeGrownName = "Virtual Growth Tree";

        public static string VirtualLocationName = "Virtual Locations";

        public static string VirtualTreeAdjustmentName = "Virtual Tree Adjustment";

        public static string VirtualBinName = "Virtual Bin";
    }
}
