using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GardeNex.BimCore.Services.ElementProviders;
using GardeNex.ElementExtentions.StorageClasses;
using GardeNex.Geometry;
using GardeNex.Revit.Extentions.Calculate.Heating;
using GardeNex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using Xunit;

namespace GardeNex.Tests
{
    public class RevitDocumentTests
    {
        [Fact]
        public void ElementsProviderOfTypeListsTheDocumentsElementsOfThatClassAndItsSubclasses()
        {
            var doc = new Document();
            var symbol = new FamilySymbol(doc);
            var dimensionType = new DimensionType(doc);
            new Element(doc);

            // FamilySymbol and DimensionType both count as ElementType here while the plain
            // Element does not, and the list keeps the order in which the elements were created.
            Assert.Equal(new List<Element> { symbol, dimensionType }, new ElementsProviderOfType(typeof(ElementType)).Provide(doc));
            Assert.Equal(new List<Element> { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        }

        [Fact]
        public void InsertedElementDataDeletesOnlyTheFirstPairOfTheInsertedElement()
        {
            var doc = new Document();
            Element host = new Element(doc), inserted = new Element(doc), other = new Element(doc);
            var data = new InsertedElementData();
            // Three pairs: (host, inserted), (other, inserted) and (host, other); the inserted
            // element appears in the first two.
            var first = data.AddItem(host, inserted);
            data.AddItem(other, inserted);
            var kept = data.AddItem(host, other);

            data.Delete(inserted);

            // Only the first pair holding the inserted element is gone; (other, inserted) stays at
            // index 0 and (host, other) moves to index 1.
            Assert.Equal(2, data.Items.Count);
            Assert.DoesNotContain(first, data.Items);
            Assert.Same(kept, data.Items[1]);
        }

        [Fact]
        public void LineComparerDropsLinesWithTheSameEndPointsInTheSameOrder()
        {
            XYZ a = new XYZ(0, 0, 0), b = new XYZ(10, 0, 0);
            // The second line differs from the first only by 1e-12 in z and is treated as the
            // same; the third has the same points in reverse order and stays separate, leaving two
            // lines.
            var lines = new HashSet<Line>(new LineComparer())
            {
                Line.CreateBound(a, b),
                Line.CreateBound(new XYZ(0, 0, 1e-12), b),
                Line.CreateBound(b, a),
            };

            Assert.Equal(2, lines.Count);
        }

        [Fact]
        public void RadiatorSymbolAndSortMarkItemDescribeThemselves()
        {
            var symbol = new FamilySymbol(new Document());
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "4" };

            // Power and Length are printed as they were passed in, after the symbol's Id.
            Assert.Equal($"symbolId={symbol.Id};Power=1500;Length=600", new RadiatorSymbolInfo(symbol, 1500, 600).ToString());
            // The two "Last" properties are never set here, so nothing is printed after their
            // labels.
            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 4, Last Calculated Index : ",
                item.ToString());
        }
    }
}
