/*
 * Checks the labels of the state-code classes, and that StockStateEnum can stand for every code
 * while keeping the numbers of StockPickingStateEnum.
 */
using GALREVAN.SWarehouse.Entities;
using GALREVAN.SWarehouse.Entities.Enums;
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace SWarehouse.Tests
{
    /// <summary>
    /// State codes, their labels and the enum that replaces them.
    /// </summary>
    public class StateCodeTests
    {
        [Theory]
        [InlineData("draft", "Nháp")]
        [InlineData("confirmed", "Sẵn sàng")]
        [InlineData("assigned", "Chờ")]
        [InlineData("cancel", "Hủy bỏ")]
        [InlineData("completed", "Hoàn thành")]
        [InlineData("rejected", "Bị từ chối")]
        [InlineData("closed", "Đã đóng")]
        [InlineData("Draft", "")]
        public void StockPickingState_LabelsKnownCodesOnly(string code, string label)
        {
            // Codes match by exact case, so "Draft" gets the empty label.
            Assert.Equal(label, StockPickingState.ToString(code));
        }

        [Theory]
        [InlineData("partially_available", "Khả dụng")]
        [InlineData("assigned", "Khả dụng")]
        [InlineData("completed", "Hoàn thành")]
        [InlineData("rejected", "Bị từ chối")]
        [InlineData("draft", "")]
        public void StockMoveLineState_LabelsKnownCodesOnly(string code, string label)
        {
            // Move lines give partially_available and assigned the same label; draft has none
            // here.
            Assert.Equal(label, StockMoveLineState.ToString(code));
        }

        [Fact]
        public void StockStateEnum_HasEveryCode_AndKeepsThePickingNumbers()
        {
            // Every public static field of the three code classes is read as a string code.
            var codes = new[] { typeof(StockPickingState), typeof(StockMoveState), typeof(StockMoveLineState) }
                .SelectMany(type => type.GetFields(BindingFlags.Public | BindingFlags.Static))
                .Select(field => (string)field.GetValue(null));
            foreach (var code in codes)
            {
                // Each code, set as State, must read back as a member whose lower-case name is the
                // same code. A code with no member would read as Undefined and fail.
                Assert.Equal(code, new StockInventory { State = code }.StateObj.ToString().ToLower());
            }
            foreach (StockPickingStateEnum state in Enum.GetValues(typeof(StockPickingStateEnum)))
            {
                // Each StockPickingStateEnum name must parse, ignoring case, to a StockStateEnum
                // member with the same number.
                Assert.Equal((int)state, (int)Enum.Parse<StockStateEnum>(state.ToString(), true));
            }
        }
    }
}
