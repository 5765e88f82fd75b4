using Autodesk.Revit.DB;
using VelreRen.BimCore.Services.ElementProviders;
using VelreRen.ElementExtentions.StorageClasses;
using VelreRen.Revit.Extentions.Calculate.Heating;
using VelreRen.Revit.Extentions.Common.Controls;
using VelreRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using VelreRen.Revit.InsertExtensions.Model;
using VelreRen.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace VelreRen.Tests;

public class ElementDataTests
{
    [Fact]
    public void ProviderGivesOnlyTheDocumentsElementsOfTheClass()
    {
        var document = new Document();
        var wall = document.Add(new Element());
        var symbol = document.Add(new FamilySymbol());
        new Document().Add(new FamilySymbol());

        var symbols = new ElementsProviderOfType(typeof(FamilySymbol)).Provide(document);

        Assert.Equal(new[] { symbol }, symbols);
        Assert.Equal(new[] { wall, symbol }, new ElementsProviderOfType(typeof(Element)).Provide(document));
    }

    [Fact]
    public void RadiatorInfoPrintsSymbolPowerAndLength()
    {
        var symbol = new Document().Add(new FamilySymbol());

        Assert.Equal($"symbolId={symbol.Id};Power={1500.5};Length=2", new RadiatorSymbolInfo(symbol, 1500.5, 2).ToString());
    }

    [Fact]
    public void FieldRowsSortBackToDefaultOrder()
    {
        var rows = new List<ListViewFieldsOrderListClass>
        {
            new ListViewFieldsOrderListClass(null, 0, 2, true),
            new ListViewFieldsOrderListClass(null, 1, 0, false),
            new ListViewFieldsOrderListClass(null, 2, 1, true),
        };

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { 1, 2, 0 }, rows.Select(row => row.currentIndex));
    }

    [Fact]
    public void InsertedElementsAreAddedAndDeletedByUniqueId()
    {
        var document = new Document();
        var related = document.Add(new Element());
        var inserted = document.Add(new Element());
        var other = document.Add(new Element());
        var data = new InsertedElementData();
        var first = data.AddItem(related, inserted);
        data.AddItem(other, other);
        var second = data.AddItem(other, inserted);

        data.Delete(inserted);

        Assert.Equal(new[] { other, inserted }, data.Items.Select(item => item.InsertedElement));
        Assert.Same(second, data.Items[1]);
        Assert.DoesNotContain(first, data.Items);
    }

    [Fact]
    public void AddingAfterItemsWasClearedStartsANewList()
    {
        var element = new Document().Add(new Element());
        var data = new InsertedElementData { Items = null };

        data.Delete(element);
        data.AddItem(element, element);

        Assert.Single(data.Items);
    }

    private class CountingSearcher : IElementSearcher
    {
        public int AroundSearches;
        public int IntersectionSearches;

        public IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost, SDRule rule)
        {
            AroundSearches++;
            return new[] { Tuple.Create(elementHost.Host, new Transform()) };
        }

        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(ElementHost elementHost, SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            IntersectionSearches++;
            return new[] { Tuple.Create(elementHost.Host, new Transform(), intersectionLine, intersectionSearchDirections[0], intersectionLine) };
        }
    }

    [Fact]
    public void EachInstanceSearchesOnceAndKeepsTheFirstResult()
    {
        var searcher = new CountingSearcher();
        var host = new ElementHost(new Document().Add(new Element()));
        var finder = new CachedIntersectionFinder(host, new SDRule(), searcher);
        var line = Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0));
        var other = Line.CreateBound(XYZ.Zero, new XYZ(0, 1, 0));
        var directions = new List<XYZ> { new XYZ(0, 0, 1) };

        var around = finder.FindElementsAround();
        finder.FindElementsAround();
        var intersections = finder.FindIntersectingElements(line, new List<Plane>(), directions);
        var again = finder.FindIntersectingElements(other, new List<Plane>(), new List<XYZ> { new XYZ(1, 0, 0) });

        Assert.Equal((1, 1), (searcher.AroundSearches, searcher.IntersectionSearches));
        Assert.Same(host.Host, around[0].Item1);
        Assert.Same(line, again[0].Item3);
        Assert.Equal(intersections, again);

        new CachedIntersectionFinder(host, new SDRule(), searcher).FindElementsAround();
        Assert.Equal(2, searcher.AroundSearches);
    }
}
