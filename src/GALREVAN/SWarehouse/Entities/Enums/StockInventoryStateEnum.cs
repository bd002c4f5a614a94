/*
 * Lists the states a stock inventory record can take, each tagged with a Chinese display label
 * through DescriptionAttribute.
 */
using System.ComponentModel;

namespace GALREVAN.SWarehouse.Entities.Enums
{
    public enum StockInventoryStateEnum
    {
        /// <summary>
        /// Zero, so a default-initialized value reads as Undefined.
        /// </summary>
        [Description("未定义")]
        Undefined = 0,

        [Description("草稿")]
        DRAFT = 1,

        [Description("确认")]
        CONFIRMED = 3,

        [Description("转拨")]
        ASSIGNED = 7,

        [Description("取消")]
        CANCEL = 11,

        [Description("完成")]
        COMPLETED = 13,

        [Description("拒绝")]
        REJECTED = 17,

        [Description("关闭")]
        CLOSED = 21

    }
}
