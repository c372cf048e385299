/*
 * Checks three rules of the hex sheets and of the map that joins them: taking a hex out of a
 * freshly initialised sheet, marking a ridge on a hex face through the multi-sheet map, and adding
 * sheets by id.
 */
using Xunit;

public class HexMapRuleTests
{
    [Fact]
    public void RemoveHexTakesAHexOutOnceAndIsTrueWhereThereIsNone()
    {
        // Initialise fills the sheet's hex list first, and the same hex is removed twice, so both
        // the first and the repeated result are checked.
        MHexMap sheet = new MHexMap();
        sheet.Initialise();

        Assert.False(sheet.RemoveHex(1, 1));
        Assert.True(sheet.RemoveHex(1, 1));
        Assert.Equal(915, sheet.hexLocList.Count);
    }

    [Fact]
    public void RidgeIsRefusedWhereTheHexHasNoFace()
    {
        MultiSheetHexMap multiSheetHexMap = new MultiSheetHexMap();
        MHexMap sheet = new MHexMap();
        sheet.Initialise();
        multiSheetHexMap.AddSheet(sheet);

        Assert.True(multiSheetHexMap.MakeHexFaceRidge("", 1, 1, 1, 5));
        Assert.True(multiSheetHexMap.MakeHexFaceRidge("", 39, 1, 1, 5));
        Assert.True(multiSheetHexMap.MakeHexFaceRidge("WW", 1, 1, 1, 5));
    }

    [Fact]
    public void SheetOfAnIdAlreadyThereIsRefused()
    {
        MultiSheetHexMap multiSheetHexMap = new MultiSheetHexMap();

        Assert.False(multiSheetHexMap.AddSheet(new MHexMap()));
        Assert.True(multiSheetHexMap.AddSheet(new W2WestHexMap()));
    }
}
