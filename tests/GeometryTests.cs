using Autodesk.Revit.DB;
using VelreRen.Geometry;
using VelreRen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using VelreRen.GeometryAnalyzer.Models;
using VelreRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using VelreRen.Revit.FramingDimensioning.BusinessLogic.Measure;
using VelreRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace VelreRen.Tests;

public class GeometryTests
{
    private static Line LineOf(double x1, double y1, double z1, double x2, double y2, double z2) =>
        Line.CreateBound(new XYZ(x1, y1, z1), new XYZ(x2, y2, z2));

    [Fact]
    public void ParallelAndOppositeLinesAreEqualAndHashAlike()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        var line = LineOf(0, 0, 0, 1, 2, 3);
        var parallel = LineOf(5, 5, 5, 7, 9, 11);
        var opposite = LineOf(3, 4, 5, 2, 2, 2);

        Assert.True(comparer.Equals(line, parallel));
        Assert.True(comparer.Equals(line, opposite));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        Assert.False(comparer.Equals(line, LineOf(0, 0, 0, 2, 1, 0)));
    }

    [Fact]
    public void OppositeAxisLinesHashAlike()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();

        Assert.Equal(comparer.GetHashCode(LineOf(0, 0, 0, 0, 0, 3)), comparer.GetHashCode(LineOf(0, 0, 3, 0, 0, 1)));
        Assert.Equal(comparer.GetHashCode(LineOf(0, 0, 0, 0, 2, 0)), comparer.GetHashCode(LineOf(1, 2, 0, 1, 0, 0)));
    }

    [Fact]
    public void MeasurementMovesItsLineToThePoint()
    {
        var measurement = new MeasurementBase { MeasureLine = LineOf(1, 1, 0, 4, 5, 0) };

        measurement.MoveTo(new XYZ(10, 0, 2));

        Assert.True(LineUtils.AreLinesEqual(LineOf(10, 0, 2, 13, 4, 2), measurement.MeasureLine));
    }

    [Fact]
    public void OnlySlopedMeasurementsAreSlopedStrFraming()
    {
        Assert.True(new MeasurementBase { MeasurementCategoryType = MeasurementCategory.Sloped }.IsSlopedStrFraming());
        Assert.False(new MeasurementBase { MeasurementCategoryType = MeasurementCategory.Straight }.IsSlopedStrFraming());
    }

    [Fact]
    public void LinesWithTheSameEndPointsInOrderAreEqual()
    {
        var comparer = new LineComparer();
        var line = LineOf(0, 0, 0, 3, 4, 0);
        var same = LineOf(0, 0, 0, 3, 4, 0);

        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(line, LineOf(3, 4, 0, 0, 0, 0)));
        Assert.False(comparer.Equals(line, LineOf(0, 0, 0, 3, 4, 1)));
    }

    [Fact]
    public void EmptyPrecollectorReturnsItsCutsWhateverTheElement()
    {
        var precollector = new CutsPrecollectorEmpty();
        precollector.Cuts.Add(new CutInfo());

        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
    }
}
