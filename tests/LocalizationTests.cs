using System.Windows.Forms;
using Ac.Mui;
using VelreRen.Revit.Extentions.Common.Controls;
using VelreRen.SmartBrowser.Mui;
using VelreRen.SplitExtentions.HelperClasses;
using Xunit;

namespace VelreRen.Tests;

/// <summary>
/// One class, so that no other test changes the shared Language meanwhile. This assembly's own
/// Strings.fr.resx is the calling assembly's table.
/// </summary>
public class LocalizationTests : IDisposable
{
    public LocalizationTests()
    {
        Localization.Language = "fr";
    }

    public void Dispose()
    {
        Localization.Language = "en";
    }

    [Fact]
    public void GroupFieldsAreTranslatedOnlyForTheThreeGroupsAndNotInEnglish()
    {
        Assert.Equal("Données d'identification", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Autre", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Graphismes", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));

        Localization.Language = "en";
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
    }

    [Fact]
    public void TextWithArgumentsComesFromTheCallingAssembly()
    {
        Assert.Equal("3 pièces exportées", SmartBrowserMui.GetString("partsExported", new object[] { 3 }));
    }

    [Fact]
    public void MissingTextFallsBack()
    {
        Assert.Equal("7 parts left", SmartBrowserMui.GetString("{0} parts left", new object[] { 7 }));
        Assert.Equal("Export", SmartBrowserMui.GetString("partsExported", "Export"));

        Localization.Language = "en";
        Assert.Equal("partsExported", SmartBrowserMui.GetString("partsExported", new object[0]));
    }

    private class Container : Panel
    {
    }

    [Fact]
    public void ControlsUnderTheContainerGetTheirTextByName()
    {
        var save = new Button { Name = "buttonSave", Text = "Save" };
        var close = new Button { Name = "buttonClose", Text = "Close" };
        var inner = new Panel { Name = "inner" };
        inner.Controls.Add(save);
        var container = new Container();
        container.Controls.Add(inner);
        container.Controls.Add(close);

        SmartBrowserMui.SetControlsText(container);

        Assert.Equal("Enregistrer", save.Text);
        Assert.Equal("Close", close.Text);
    }

    [Fact]
    public void DescriptionIsPrefixTextAndPostfix()
    {
        var attribute = new LocalizedAttributeSplitExtensions("labelSplit", "Split", "<", ">");

        Assert.Equal("<Split>", attribute.Description);
    }
}
