/*
 * Checks how product packaging turns its metadata list and its labels into text and back,
 * including null, blank and odd input.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.SWarehouse.Entities;
using System.Collections.Generic;
using Xunit;

namespace SWarehouse.Tests
{
    /// <summary>
    /// Product packaging's metadata and labels.
    /// </summary>
    public class ProductPackagingTests
    {
        [Fact]
        public void MetadataContent_RoundTripsTheList_AndNullAsTheTextNull()
        {
            var packaging = new ProductPackaging
            {
                MetadataContentObjs = new List<MetadataValue> { new MetadataValue { Name = "material", Value = "paper" } }
            };
            // Reading the text into a fresh object shows that the list survives on its own.
            var value = Assert.Single(new ProductPackaging { MetadataContent = packaging.MetadataContent }.MetadataContentObjs);
            Assert.Equal("material", value.Name);
            Assert.Equal("paper", value.Value);

            packaging.MetadataContentObjs = null;
            // A null list gives the text "null", and that text reads back as a null list.
            Assert.Equal("null", packaging.MetadataContent);
            packaging.MetadataContent = "null";
            Assert.Null(packaging.MetadataContentObjs);
        }

        [Fact]
        public void LabelsJson_ReadsObjects_AndDropsNullLabelsOnWrite()
        {
            var packaging = new ProductPackaging
            {
                LabelsObjs = new List<LabelsObj> { new LabelsObj("f", "Fragile", "Dễ vỡ"), null }
            };
            // The null label is dropped on writing, so one label comes back.
            var label = Assert.Single(new ProductPackaging { LabelsJson = packaging.LabelsJson }.LabelsObjs);
            Assert.Equal(("f", "Fragile", "Dễ vỡ"), (label.Code, label.Name, label.Title));
        }

        [Fact]
        public void LabelsJson_ReadsStringsIntoAllThreeParts()
        {
            // A plain string element becomes a label whose code, name and title are all that
            // string.
            var label = Assert.Single(new ProductPackaging { LabelsJson = "[\"red\"]" }.LabelsObjs);
            Assert.Equal(("red", "red", "red"), (label.Code, label.Name, label.Title));
        }

        [Theory]
        [InlineData("{\"Code\":\"red\"}")]
        [InlineData(" ")]
        public void LabelsJson_OfNeitherShapeOrBlankGivesNull(string text)
        {
            // The list starts empty, so a null result shows the setter replaced it. A single
            // object in place of an array, and blank text, both give null.
            var packaging = new ProductPackaging { LabelsObjs = new List<LabelsObj>(), LabelsJson = text };
            Assert.Null(packaging.LabelsObjs);
        }
    }
}
