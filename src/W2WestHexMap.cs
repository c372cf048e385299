/*
 * Describes one sheet of a multi-sheet hex board. The constructor fixes the sheet's grid range and
 * two reference hexes, each measured both in world units and in pixels of the sheet's image.
 * Initialise creates hexLocList and feeds a fixed per-hex table to MakeHex. Generate3DMap then
 * walks hexLocList: for each entry it builds a stack and a hexagon, places them by whole column
 * and row steps from reference hex A, maps the hexagon's UVs onto the matching patch of the image,
 * and links each HexLocation to its face component in both directions. GenerateAdjHexLocLists
 * reads those links back through the MultiSheetHexMap to give every hex six neighbour slots.
 * CalcRelativeCoordForHex repeats the placement arithmetic without map offsets, and GenerateRidges
 * passes fixed ridge entries to MakeHexFaceRidge.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// The map settings are fields inherited from HexMap, since none are declared here. This class only
/// assigns them in the constructor and overrides the build steps, so every formula below reads
/// those inherited fields rather than local constants.
/// </summary>
public class W2WestHexMap : HexMap
{
    // west map has 1 sheet, complete, 30 columns of 34 rows
    // there are 1 and 1/2 columns worth of black hexes on either side of the top, and the exterior edge boundary of the columns of the map is staggered
    //
    // west map has a reference hex location at row 15, column 16 with Highland Clan Road coming into the hex side at a bit less than 45 degree angle

    public W2WestHexMap()
        : base()
    {
        // id is passed to every MultiSheetHexMap call below (GetHexFaceInterface and
        // MakeHexFaceRidge), so neighbour lookups and ridges are keyed by whatever identifier this
        // map holds.
        id = "";

        // Both offsets are zero for this sheet. Generate3DMap adds mapZOffset to the
        // column-direction value and mapXOffset to the row-direction value. Because the
        // row-direction value becomes world X and the column-direction value world Z, each offset
        // lands on the world axis its name gives. CalcRelativeCoordForHex leaves both out.
        mapXOffset = 0;
        mapZOffset = 0;

        // The column range sets the base width in Generate3DMap: 30 column steps of 6 plus a third
        // of a step gives 182 units.
        firstColumn = 1;
        lastColumn = 30;
        // The row range sets the base depth: 34 rows of 6.93 plus half a row gives 239.085 units.
        // In the table in Initialise, only the even groups from 16 onward reach 34; every other
        // group stops at 33.
        firstRow = 1;
        maxRow = 34;

        // Reference hex A is column 15, row 16. Every hex's world position and pixel position is
        // counted in whole column and row steps from it. Because 15 is odd, even columns differ
        // from it in parity and get the half-row nudge in the placement code, while odd columns
        // get none.
        refHexAColumn = 15;
        refHexARow = 16;

        // This is the pixel position of reference hex A on the full-size sheet image, which is
        // 10142 by 8761. The UV code starts from this point and steps by the pixel column and row
        // sizes, so this pair and the reference B pair must be measured on the same image.
        refHexAXPixelsOffsetOriginal = 1682.25f;	// original pixel based on non-scaled 1 pixel = 1 texture coordinate coordinate grid
        refHexAYPixelsOffsetOriginal = 4181.00f;	// original pixel based on non-scaled 1 pixel = 1 texture coordinate coordinate grid

        // World column position of reference hex A, counted at 6 units per column from column 1: 6
        // x 14 = 84.
        refHexAXOffset = 6.00f * (refHexAColumn - 1);	// original pixel based on non-scaled 1 pixel = 1 relative coordinate grid
        // World row position of reference hex A, counted at 6.93 per row from row 1 plus half a
        // row: 6.93 x 15 + 3.465 = 107.415.
        refHexAYOffset = 6.93f * (refHexARow - 1) + (6.93f / 2);	// original pixel based on non-scaled 1 pixel = 1 relative coordinate grid;

        // Reference hex B is the next column over in the same row. Only its difference from A is
        // used as the column step: 90 - 84 = 6 in world units, and 1795.50 - 1682.25 = 113.25 in
        // pixels.
        refHexBColumn = 16;
        refHexBRow = 16;

        refHexBXPixelsOffsetOriginal = 1795.50f;	// original pixel based on non-scaled 1 pixel = 1 texture coordinate coordinate grid
        refHexBYPixelsOffsetOriginal = 4115.00f;	// original pixel based on non-scaled 1 pixel = 1 texture coordinate coordinate grid
        // 6 x 15 = 90. Generate3DMap, CalcRelativeCoordForHex and the base sizing all use
        // refHexBXOffset - refHexAXOffset = 6 as the column step. A third of it, 2, is the shift
        // from a hexagon's starting corner to its centre.
        refHexBXOffset = 6.00f * (refHexBColumn - 1);	// original pixel based on non-scaled 1 pixel = 1 relative coordinate grid
        refHexBYOffset = 6.93f * (refHexBRow - 1);	// original pixel based on non-scaled 1 pixel = 1 relative coordinate grid

        // World row step, equal to the full hexagon height. Together with the column step of 6 it
        // fits a regular hexagon 8 units across corner to corner: 6 is three quarters of 8, and
        // 6.93 is about 8 times the square root of 3 over 2. Half of it, 3.465, is both the
        // even-column nudge and the corner-to-centre shift along rows.
        refHexHeight = 6.93f;	// original pixel based on non-scaled 1 pixel = 1 relative coordinate grid

        // Row step of one hexagon in sheet pixels. Half of it, 65.125, is the even-column pixel
        // nudge and also the offset of the outline's side points from its top edge in the UV
        // outline.
        refHexHeightPixelsOriginal = 130.25f;	// original pixel based on non-scaled 1 pixel = 1 relative coordinate grid

        mapPixelsX = 8192;						// original pixel based on non-scaled 1 pixel = 1 relative coordinate grid
        mapPixelsY = 8192;						// original pixel based on non-scaled 1 pixel = 1 relative coordinate grid
        // UVs are pixel positions divided by these sizes: u = px / 10142 and v = (8761 - py) /
        // 8761. Pixel y grows down the image while v grows up from the bottom, which is why py is
        // subtracted from the height.
        mapPixelsXOriginal = 10142;		// original pixel based on non-scaled 1 pixel = 1 texture coordinate coordinate grid
        mapPixelsYOriginal = 8761;		// original pixel based on non-scaled 1 pixel = 1 texture coordinate coordinate grid

        // hexLocList stays null until Initialise runs. While it is null or empty, Generate3DMap
        // and GenerateAdjHexLocLists do no work and still return false, as if nothing had failed.
        hexLocList = null;
    }

    /// <summary>
    /// Each MakeHex call assigns error, so the value returned reflects only the final call (30,
    /// 34). A true result from any earlier call is not carried forward.
    /// </summary>
    public override bool Initialise()
    {
        // false means success here, the same convention as every other override in this class.
        bool error = false;

        // A new list is made on every call, so calling Initialise again replaces any earlier list
        // and the entries it held.
        hexLocList = new ArrayList();
        if (hexLocList == null)
        {
            error = true;
        }

        else
        {
            // big data table begin

            error = MakeHex(1, 11, 16, "Clear");
            // Every table line calls MakeHex with four values. Entries are grouped by the first
            // value, from 1 to 30 in order, which matches firstColumn..lastColumn. Within a group
            // the second value rises, never past 34, which matches maxRow. The third value lies
            // between 9 and 18 throughout. The fourth is a colon-joined tag string: its first tag
            // is Clear, Woods, Cornfield or Abatis, and its later tags come from Road, Stream,
            // Earthworks, Sloping Ground (which contains a space), Wall, Trail and Fort. This
            // first group runs from 11 to 33.
            error = MakeHex(1, 12, 17, "Clear");
            error = MakeHex(1, 13, 17, "Clear");
            error = MakeHex(1, 14, 17, "Clear");
            error = MakeHex(1, 15, 18, "Clear");
            error = MakeHex(1, 16, 18, "Clear");
            error = MakeHex(1, 17, 18, "Clear");
            error = MakeHex(1, 18, 17, "Woods");
            error = MakeHex(1, 19, 17, "Woods");
            error = MakeHex(1, 20, 16, "Woods");
            error = MakeHex(1, 21, 17, "Woods");
            error = MakeHex(1, 22, 17, "Woods");
            error = MakeHex(1, 23, 17, "Clear");
            error = MakeHex(1, 24, 17, "Clear");
            error = MakeHex(1, 25, 17, "Clear");
            error = MakeHex(1, 26, 15, "Clear");
            error = MakeHex(1, 27, 15, "Clear");
            error = MakeHex(1, 28, 15, "Clear");
            error = MakeHex(1, 29, 15, "Clear");
            error = MakeHex(1, 30, 14, "Clear:Road");
            error = MakeHex(1, 31, 14, "Clear");
            error = MakeHex(1, 32, 13, "Clear:Stream");
            error = MakeHex(1, 33, 13, "Clear:Stream");

            // Group 2 also spans 11 to 33, with Woods at 17 to 19, Road at 30 and Stream at 33.
            error = MakeHex(2, 11, 17, "Clear");
            error = MakeHex(2, 12, 16, "Clear");
            error = MakeHex(2, 13, 16, "Clear");
            error = MakeHex(2, 14, 17, "Clear");
            error = MakeHex(2, 15, 17, "Clear");
            error = MakeHex(2, 16, 18, "Clear");
            error = MakeHex(2, 17, 18, "Woods");
            error = MakeHex(2, 18, 17, "Woods");
            error = MakeHex(2, 19, 17, "Woods");
            error = MakeHex(2, 20, 17, "Clear");
            error = MakeHex(2, 21, 17, "Clear");
            error = MakeHex(2, 22, 16, "Clear");
            error = MakeHex(2, 23, 15, "Clear");
            error = MakeHex(2, 24, 15, "Clear");
            error = MakeHex(2, 25, 16, "Clear");
            error = MakeHex(2, 26, 15, "Clear");
            error = MakeHex(2, 27, 14, "Clear");
            error = MakeHex(2, 28, 14, "Clear");
            error = MakeHex(2, 29, 13, "Clear");
            error = MakeHex(2, 30, 14, "Clear:Road");
            error = MakeHex(2, 31, 13, "Clear");
            error = MakeHex(2, 32, 13, "Clear");
            error = MakeHex(2, 33, 12, "Clear:Stream");

            // Group 3 starts at 10, the last group that starts above 1. Every later group starts
            // at 1 except group 29, which starts at 0. Apart from Road at 30 and Stream at 33,
            // every tag here is plain Clear.
            error = MakeHex(3, 10, 16, "Clear");
            error = MakeHex(3, 11, 16, "Clear");
            error = MakeHex(3, 12, 16, "Clear");
            error = MakeHex(3, 13, 17, "Clear");
            error = MakeHex(3, 14, 18, "Clear");
            error = MakeHex(3, 15, 18, "Clear");
            error = MakeHex(3, 16, 18, "Clear");
            error = MakeHex(3, 17, 18, "Clear");
            error = MakeHex(3, 18, 18, "Clear");
            error = MakeHex(3, 19, 18, "Clear");
            error = MakeHex(3, 20, 16, "Clear");
            error = MakeHex(3, 21, 15, "Clear");
            error = MakeHex(3, 22, 15, "Clear");
            error = MakeHex(3, 23, 15, "Clear");
            error = MakeHex(3, 24, 14, "Clear");
            error = MakeHex(3, 25, 14, "Clear");
            error = MakeHex(3, 26, 14, "Clear");
            error = MakeHex(3, 27, 13, "Clear");
            error = MakeHex(3, 28, 13, "Clear");
            error = MakeHex(3, 29, 13, "Clear");
            error = MakeHex(3, 30, 13, "Clear:Road");
            error = MakeHex(3, 31, 13, "Clear");
            error = MakeHex(3, 32, 13, "Clear");
            error = MakeHex(3, 33, 12, "Clear:Stream");

            // Group 4 is the first to start at 1. Road appears at 2, 3 and 30, and Woods at 5 and
            // 10.
            error = MakeHex(4, 1, 15, "Clear");
            error = MakeHex(4, 2, 15, "Clear:Road");
            error = MakeHex(4, 3, 15, "Clear:Road");
            error = MakeHex(4, 4, 15, "Clear");
            error = MakeHex(4, 5, 16, "Woods");
            error = MakeHex(4, 6, 16, "Clear");
            error = MakeHex(4, 7, 15, "Clear");
            error = MakeHex(4, 8, 16, "Clear");
            error = MakeHex(4, 9, 15, "Clear");
            error = MakeHex(4, 10, 16, "Woods");
            error = MakeHex(4, 11, 17, "Clear");
            error = MakeHex(4, 12, 17, "Clear");
            error = MakeHex(4, 13, 17, "Clear");
            error = MakeHex(4, 14, 17, "Clear");
            error = MakeHex(4, 15, 18, "Clear");
            error = MakeHex(4, 16, 18, "Clear");
            error = MakeHex(4, 17, 18, "Clear");
            error = MakeHex(4, 18, 17, "Clear");
            error = MakeHex(4, 19, 16, "Clear");
            error = MakeHex(4, 20, 16, "Clear");
            error = MakeHex(4, 21, 15, "Clear");
            error = MakeHex(4, 22, 14, "Clear");
            error = MakeHex(4, 23, 15, "Clear");
            error = MakeHex(4, 24, 14, "Clear");
            error = MakeHex(4, 25, 13, "Clear");
            error = MakeHex(4, 26, 13, "Clear");
            error = MakeHex(4, 27, 13, "Clear");
            error = MakeHex(4, 28, 13, "Clear");
            error = MakeHex(4, 29, 13, "Clear");
            error = MakeHex(4, 30, 13, "Clear:Road");
            error = MakeHex(4, 31, 13, "Clear");
            error = MakeHex(4, 32, 13, "Clear");
            error = MakeHex(4, 33, 13, "Clear");

            // Group 5 has Road at 3 and 30, Woods at 5, 6 and 9 to 13, and a single Stream at 14.
            error = MakeHex(5, 1, 14, "Clear");
            error = MakeHex(5, 2, 14, "Clear");
            error = MakeHex(5, 3, 15, "Clear:Road");
            error = MakeHex(5, 4, 15, "Clear");
            error = MakeHex(5, 5, 15, "Woods");
            error = MakeHex(5, 6, 15, "Woods");
            error = MakeHex(5, 7, 15, "Clear");
            error = MakeHex(5, 8, 16, "Clear");
            error = MakeHex(5, 9, 16, "Woods");
            error = MakeHex(5, 10, 16, "Woods");
            error = MakeHex(5, 11, 16, "Woods");
            error = MakeHex(5, 12, 17, "Woods");
            error = MakeHex(5, 13, 16, "Woods");
            error = MakeHex(5, 14, 16, "Clear:Stream");
            error = MakeHex(5, 15, 16, "Clear");
            error = MakeHex(5, 16, 16, "Clear");
            error = MakeHex(5, 17, 16, "Clear");
            error = MakeHex(5, 18, 16, "Clear");
            error = MakeHex(5, 19, 16, "Clear");
            error = MakeHex(5, 20, 15, "Clear");
            error = MakeHex(5, 21, 15, "Clear");
            error = MakeHex(5, 22, 14, "Clear");
            error = MakeHex(5, 23, 14, "Clear");
            error = MakeHex(5, 24, 13, "Clear");
            error = MakeHex(5, 25, 13, "Clear");
            error = MakeHex(5, 26, 12, "Clear");
            error = MakeHex(5, 27, 12, "Clear");
            error = MakeHex(5, 28, 12, "Clear");
            error = MakeHex(5, 29, 12, "Clear");
            error = MakeHex(5, 30, 12, "Clear:Road");
            error = MakeHex(5, 31, 13, "Clear");
            error = MakeHex(5, 32, 13, "Clear");
            error = MakeHex(5, 33, 12, "Clear");

            // Group 6 has Road at 4, 5 and 30, Woods at 10 and 11, and Stream at 14 to 16. The
            // third value peaks at 18 at 12 and 13.
            error = MakeHex(6, 1, 14, "Clear");
            error = MakeHex(6, 2, 14, "Clear");
            error = MakeHex(6, 3, 14, "Clear");
            error = MakeHex(6, 4, 14, "Clear:Road");
            error = MakeHex(6, 5, 14, "Clear:Road");
            error = MakeHex(6, 6, 14, "Clear");
            error = MakeHex(6, 7, 15, "Clear");
            error = MakeHex(6, 8, 16, "Clear");
            error = MakeHex(6, 9, 16, "Clear");
            error = MakeHex(6, 10, 17, "Woods");
            error = MakeHex(6, 11, 17, "Woods");
            error = MakeHex(6, 12, 18, "Clear");
            error = MakeHex(6, 13, 18, "Clear");
            error = MakeHex(6, 14, 16, "Clear:Stream");
            error = MakeHex(6, 15, 16, "Clear:Stream");
            error = MakeHex(6, 16, 16, "Clear:Stream");
            error = MakeHex(6, 17, 16, "Clear");
            error = MakeHex(6, 18, 16, "Clear");
            error = MakeHex(6, 19, 16, "Clear");
            error = MakeHex(6, 20, 15, "Clear");
            error = MakeHex(6, 21, 14, "Clear");
            error = MakeHex(6, 22, 14, "Clear");
            error = MakeHex(6, 23, 13, "Clear");
            error = MakeHex(6, 24, 14, "Clear");
            error = MakeHex(6, 25, 13, "Clear");
            error = MakeHex(6, 26, 12, "Clear");
            error = MakeHex(6, 27, 12, "Clear");
            error = MakeHex(6, 28, 12, "Clear");
            error = MakeHex(6, 29, 12, "Clear");
            error = MakeHex(6, 30, 12, "Clear:Road");
            error = MakeHex(6, 31, 13, "Clear");
            error = MakeHex(6, 32, 13, "Clear");
            error = MakeHex(6, 33, 13, "Clear");

            // Group 7 has Road at 5 and 29 and Stream at 14 to 16. The third value reaches 18 at
            // 10, 11 and 13.
            error = MakeHex(7, 1, 14, "Clear");
            error = MakeHex(7, 2, 14, "Clear");
            error = MakeHex(7, 3, 14, "Clear");
            error = MakeHex(7, 4, 14, "Clear");
            error = MakeHex(7, 5, 14, "Clear:Road");
            error = MakeHex(7, 6, 15, "Clear");
            error = MakeHex(7, 7, 15, "Clear");
            error = MakeHex(7, 8, 16, "Clear");
            error = MakeHex(7, 9, 16, "Clear");
            error = MakeHex(7, 10, 18, "Clear");
            error = MakeHex(7, 11, 18, "Clear");
            error = MakeHex(7, 12, 16, "Clear");
            error = MakeHex(7, 13, 18, "Clear");
            error = MakeHex(7, 14, 16, "Clear:Stream");
            error = MakeHex(7, 15, 15, "Clear:Stream");
            error = MakeHex(7, 16, 16, "Clear:Stream");
            error = MakeHex(7, 17, 15, "Clear");
            error = MakeHex(7, 18, 16, "Clear");
            error = MakeHex(7, 19, 14, "Clear");
            error = MakeHex(7, 20, 14, "Clear");
            error = MakeHex(7, 21, 13, "Clear");
            error = MakeHex(7, 22, 14, "Clear");
            error = MakeHex(7, 23, 14, "Clear");
            error = MakeHex(7, 24, 14, "Clear");
            error = MakeHex(7, 25, 13, "Clear");
            error = MakeHex(7, 26, 12, "Clear");
            error = MakeHex(7, 27, 12, "Clear");
            error = MakeHex(7, 28, 12, "Clear");
            error = MakeHex(7, 29, 12, "Clear:Road");
            error = MakeHex(7, 30, 12, "Clear");
            error = MakeHex(7, 31, 13, "Clear");
            error = MakeHex(7, 32, 13, "Clear");
            error = MakeHex(7, 33, 13, "Clear");

            // Group 8 has Road at 6 and 30 and Stream at 16 to 18. The third value drops to 11 at
            // 29 and 30.
            error = MakeHex(8, 1, 14, "Clear");
            error = MakeHex(8, 2, 14, "Clear");
            error = MakeHex(8, 3, 14, "Clear");
            error = MakeHex(8, 4, 14, "Clear");
            error = MakeHex(8, 5, 14, "Clear");
            error = MakeHex(8, 6, 15, "Clear:Road");
            error = MakeHex(8, 7, 15, "Clear");
            error = MakeHex(8, 8, 16, "Clear");
            error = MakeHex(8, 9, 16, "Clear");
            error = MakeHex(8, 10, 18, "Clear");
            error = MakeHex(8, 11, 17, "Clear");
            error = MakeHex(8, 12, 17, "Clear");
            error = MakeHex(8, 13, 16, "Clear");
            error = MakeHex(8, 14, 17, "Clear");
            error = MakeHex(8, 15, 16, "Clear");
            error = MakeHex(8, 16, 15, "Clear:Stream");
            error = MakeHex(8, 17, 14, "Clear:Stream");
            error = MakeHex(8, 18, 14, "Clear:Stream");
            error = MakeHex(8, 19, 15, "Clear");
            error = MakeHex(8, 20, 14, "Clear");
            error = MakeHex(8, 21, 13, "Clear");
            error = MakeHex(8, 22, 13, "Clear");
            error = MakeHex(8, 23, 13, "Clear");
            error = MakeHex(8, 24, 14, "Clear");
            error = MakeHex(8, 25, 13, "Clear");
            error = MakeHex(8, 26, 13, "Clear");
            error = MakeHex(8, 27, 12, "Clear");
            error = MakeHex(8, 28, 12, "Clear");
            error = MakeHex(8, 29, 11, "Clear");
            error = MakeHex(8, 30, 11, "Clear:Road");
            error = MakeHex(8, 31, 12, "Clear");
            error = MakeHex(8, 32, 12, "Clear");
            error = MakeHex(8, 33, 13, "Clear");

            // Group 9 holds the first Cornfield run, at 11 to 14. It also has Stream at 16 to 18,
            // Woods at 20 and 21, and Road at 6 and 29.
            error = MakeHex(9, 1, 14, "Clear");
            error = MakeHex(9, 2, 14, "Clear");
            error = MakeHex(9, 3, 14, "Clear");
            error = MakeHex(9, 4, 14, "Clear");
            error = MakeHex(9, 5, 14, "Clear");
            error = MakeHex(9, 6, 15, "Clear:Road");
            error = MakeHex(9, 7, 15, "Clear");
            error = MakeHex(9, 8, 16, "Clear");
            error = MakeHex(9, 9, 16, "Clear");
            error = MakeHex(9, 10, 16, "Clear");
            error = MakeHex(9, 11, 15, "Cornfield");
            error = MakeHex(9, 12, 15, "Cornfield");
            error = MakeHex(9, 13, 15, "Cornfield");
            error = MakeHex(9, 14, 15, "Cornfield");
            error = MakeHex(9, 15, 15, "Clear");
            error = MakeHex(9, 16, 14, "Clear:Stream");
            error = MakeHex(9, 17, 14, "Clear:Stream");
            error = MakeHex(9, 18, 15, "Clear:Stream");
            error = MakeHex(9, 19, 15, "Clear");
            error = MakeHex(9, 20, 14, "Woods");
            error = MakeHex(9, 21, 13, "Woods");
            error = MakeHex(9, 22, 13, "Clear");
            error = MakeHex(9, 23, 14, "Clear");
            error = MakeHex(9, 24, 13, "Clear");
            error = MakeHex(9, 25, 13, "Clear");
            error = MakeHex(9, 26, 13, "Clear");
            error = MakeHex(9, 27, 12, "Clear");
            error = MakeHex(9, 28, 12, "Clear");
            error = MakeHex(9, 29, 12, "Clear:Road");
            error = MakeHex(9, 30, 11, "Clear");
            error = MakeHex(9, 31, 11, "Clear");
            error = MakeHex(9, 32, 12, "Clear");
            error = MakeHex(9, 33, 13, "Clear");

            // Group 10 holds the longest Cornfield run, at 8 to 15. It also has Road at 7 and 29,
            // Stream at 17 and 18, and Woods at 19 to 21.
            error = MakeHex(10, 1, 14, "Clear");
            error = MakeHex(10, 2, 14, "Clear");
            error = MakeHex(10, 3, 14, "Clear");
            error = MakeHex(10, 4, 15, "Clear");
            error = MakeHex(10, 5, 16, "Clear");
            error = MakeHex(10, 6, 16, "Clear");
            error = MakeHex(10, 7, 16, "Clear:Road");
            error = MakeHex(10, 8, 16, "Cornfield");
            error = MakeHex(10, 9, 15, "Cornfield");
            error = MakeHex(10, 10, 15, "Cornfield");
            error = MakeHex(10, 11, 15, "Cornfield");
            error = MakeHex(10, 12, 15, "Cornfield");
            error = MakeHex(10, 13, 15, "Cornfield");
            error = MakeHex(10, 14, 15, "Cornfield");
            error = MakeHex(10, 15, 16, "Cornfield");
            error = MakeHex(10, 16, 16, "Clear");
            error = MakeHex(10, 17, 14, "Clear:Stream");
            error = MakeHex(10, 18, 14, "Clear:Stream");
            error = MakeHex(10, 19, 14, "Woods");
            error = MakeHex(10, 20, 14, "Woods");
            error = MakeHex(10, 21, 13, "Woods");
            error = MakeHex(10, 22, 13, "Clear");
            error = MakeHex(10, 23, 13, "Clear");
            error = MakeHex(10, 24, 13, "Clear");
            error = MakeHex(10, 25, 13, "Clear");
            error = MakeHex(10, 26, 13, "Clear");
            error = MakeHex(10, 27, 12, "Clear");
            error = MakeHex(10, 28, 12, "Clear");
            error = MakeHex(10, 29, 12, "Clear:Road");
            error = MakeHex(10, 30, 11, "Clear");
            error = MakeHex(10, 31, 12, "Clear");
            error = MakeHex(10, 32, 12, "Clear");
            error = MakeHex(10, 33, 12, "Clear");

            // Group 11 holds the first Woods:Stream entry, at 18. It also has Cornfield at 8 to
            // 14, Woods at 5, 6, 19 and 20, and Road at 7 and 28.
            error = MakeHex(11, 1, 14, "Clear");
            error = MakeHex(11, 2, 14, "Clear");
            error = MakeHex(11, 3, 14, "Clear");
            error = MakeHex(11, 4, 15, "Clear");
            error = MakeHex(11, 5, 15, "Woods");
            error = MakeHex(11, 6, 15, "Woods");
            error = MakeHex(11, 7, 15, "Clear:Road");
            error = MakeHex(11, 8, 15, "Cornfield");
            error = MakeHex(11, 9, 16, "Cornfield");
            error = MakeHex(11, 10, 15, "Cornfield");
            error = MakeHex(11, 11, 15, "Cornfield");
            error = MakeHex(11, 12, 15, "Cornfield");
            error = MakeHex(11, 13, 15, "Cornfield");
            error = MakeHex(11, 14, 15, "Cornfield");
            error = MakeHex(11, 15, 16, "Clear");
            error = MakeHex(11, 16, 14, "Clear");
            error = MakeHex(11, 17, 13, "Clear:Stream");
            error = MakeHex(11, 18, 13, "Woods:Stream");
            error = MakeHex(11, 19, 14, "Woods");
            error = MakeHex(11, 20, 13, "Woods");
            error = MakeHex(11, 21, 13, "Clear");
            error = MakeHex(11, 22, 13, "Clear");
            error = MakeHex(11, 23, 13, "Clear");
            error = MakeHex(11, 24, 13, "Clear");
            error = MakeHex(11, 25, 13, "Clear");
            error = MakeHex(11, 26, 12, "Clear");
            error = MakeHex(11, 27, 12, "Clear");
            error = MakeHex(11, 28, 12, "Clear:Road");
            error = MakeHex(11, 29, 12, "Clear");
            error = MakeHex(11, 30, 11, "Clear");
            error = MakeHex(11, 31, 11, "Clear");
            error = MakeHex(11, 32, 11, "Clear");
            error = MakeHex(11, 33, 11, "Clear");

            // Group 12 joins Cornfield and Stream at 15, where a Stream run to 19 begins. Woods
            // appears at 2, 3, 19, 20, 31 and 32.
            error = MakeHex(12, 1, 14, "Clear");
            error = MakeHex(12, 2, 15, "Woods");
            error = MakeHex(12, 3, 14, "Woods");
            error = MakeHex(12, 4, 14, "Clear");
            error = MakeHex(12, 5, 14, "Clear");
            error = MakeHex(12, 6, 14, "Clear");
            error = MakeHex(12, 7, 15, "Clear");
            error = MakeHex(12, 8, 15, "Clear:Road");
            error = MakeHex(12, 9, 15, "Cornfield");
            error = MakeHex(12, 10, 15, "Cornfield");
            error = MakeHex(12, 11, 14, "Cornfield");
            error = MakeHex(12, 12, 14, "Cornfield");
            error = MakeHex(12, 13, 14, "Cornfield");
            error = MakeHex(12, 14, 14, "Cornfield");
            error = MakeHex(12, 15, 14, "Cornfield:Stream");
            error = MakeHex(12, 16, 14, "Clear:Stream");
            error = MakeHex(12, 17, 14, "Clear:Stream");
            error = MakeHex(12, 18, 14, "Clear:Stream");
            error = MakeHex(12, 19, 13, "Woods:Stream");
            error = MakeHex(12, 20, 13, "Woods");
            error = MakeHex(12, 21, 13, "Clear");
            error = MakeHex(12, 22, 13, "Clear");
            error = MakeHex(12, 23, 13, "Clear");
            error = MakeHex(12, 24, 13, "Clear");
            error = MakeHex(12, 25, 12, "Clear");
            error = MakeHex(12, 26, 12, "Clear");
            error = MakeHex(12, 27, 12, "Clear");
            error = MakeHex(12, 28, 12, "Clear");
            error = MakeHex(12, 29, 12, "Clear:Road");
            error = MakeHex(12, 30, 11, "Clear");
            error = MakeHex(12, 31, 12, "Woods");
            error = MakeHex(12, 32, 11, "Woods");
            error = MakeHex(12, 33, 12, "Clear");

            // Group 13 has Woods at 1 to 3 and 30 to 32, Cornfield at 9 to 15, Stream at 15 to 19,
            // and Road at 8 and 28.
            error = MakeHex(13, 1, 15, "Woods");
            error = MakeHex(13, 2, 14, "Woods");
            error = MakeHex(13, 3, 14, "Woods");
            error = MakeHex(13, 4, 14, "Clear");
            error = MakeHex(13, 5, 15, "Clear");
            error = MakeHex(13, 6, 15, "Clear");
            error = MakeHex(13, 7, 15, "Clear");
            error = MakeHex(13, 8, 15, "Clear:Road");
            error = MakeHex(13, 9, 15, "Cornfield");
            error = MakeHex(13, 10, 15, "Cornfield");
            error = MakeHex(13, 11, 15, "Cornfield");
            error = MakeHex(13, 12, 15, "Cornfield");
            error = MakeHex(13, 13, 14, "Cornfield");
            error = MakeHex(13, 14, 13, "Cornfield");
            error = MakeHex(13, 15, 13, "Cornfield:Stream");
            error = MakeHex(13, 16, 13, "Clear:Stream");
            error = MakeHex(13, 17, 14, "Clear:Stream");
            error = MakeHex(13, 18, 13, "Clear:Stream");
            error = MakeHex(13, 19, 13, "Clear:Stream");
            error = MakeHex(13, 20, 13, "Clear");
            error = MakeHex(13, 21, 13, "Clear");
            error = MakeHex(13, 22, 12, "Clear");
            error = MakeHex(13, 23, 12, "Clear");
            error = MakeHex(13, 24, 12, "Clear");
            error = MakeHex(13, 25, 12, "Clear");
            error = MakeHex(13, 26, 12, "Clear");
            error = MakeHex(13, 27, 12, "Clear");
            error = MakeHex(13, 28, 12, "Clear:Road");
            error = MakeHex(13, 29, 12, "Clear");
            error = MakeHex(13, 30, 12, "Woods");
            error = MakeHex(13, 31, 12, "Woods");
            error = MakeHex(13, 32, 12, "Woods");
            error = MakeHex(13, 33, 13, "Clear");

            // Group 14 holds the first Abatis run, at 5 to 8, and the first Sloping Ground, at 15.
            // It also has Road at 9 and 28 and Stream at 17 to 20.
            error = MakeHex(14, 1, 17, "Clear");
            error = MakeHex(14, 2, 17, "Clear");
            error = MakeHex(14, 3, 17, "Woods");
            error = MakeHex(14, 4, 15, "Woods");
            error = MakeHex(14, 5, 15, "Abatis");
            error = MakeHex(14, 6, 16, "Abatis");
            error = MakeHex(14, 7, 16, "Abatis");
            error = MakeHex(14, 8, 15, "Abatis");
            error = MakeHex(14, 9, 15, "Clear:Road");
            error = MakeHex(14, 10, 16, "Cornfield");
            error = MakeHex(14, 11, 16, "Cornfield");
            error = MakeHex(14, 12, 15, "Cornfield");
            error = MakeHex(14, 13, 15, "Clear");
            error = MakeHex(14, 14, 14, "Clear");
            error = MakeHex(14, 15, 15, "Clear:Sloping Ground");
            error = MakeHex(14, 16, 15, "Clear");
            error = MakeHex(14, 17, 13, "Clear:Stream");
            error = MakeHex(14, 18, 13, "Clear:Stream");
            error = MakeHex(14, 19, 13, "Clear:Stream");
            error = MakeHex(14, 20, 13, "Clear:Stream");
            error = MakeHex(14, 21, 13, "Clear");
            error = MakeHex(14, 22, 12, "Clear");
            error = MakeHex(14, 23, 12, "Clear");
            error = MakeHex(14, 24, 12, "Clear");
            error = MakeHex(14, 25, 12, "Clear");
            error = MakeHex(14, 26, 12, "Clear");
            error = MakeHex(14, 27, 12, "Clear");
            error = MakeHex(14, 28, 12, "Clear:Road");
            error = MakeHex(14, 29, 12, "Clear");
            error = MakeHex(14, 30, 12, "Clear");
            error = MakeHex(14, 31, 13, "Woods");
            error = MakeHex(14, 32, 13, "Woods");
            error = MakeHex(14, 33, 13, "Clear");

            // Group 15 has Earthworks at 5 to 8, and entry 8 carries three tags. Abatis joins
            // Stream at 17 and 18, and Road appears at 27.
            error = MakeHex(15, 1, 15, "Clear");
            error = MakeHex(15, 2, 16, "Clear");
            error = MakeHex(15, 3, 16, "Clear");
            error = MakeHex(15, 4, 16, "Clear");
            error = MakeHex(15, 5, 17, "Clear:Earthworks");
            error = MakeHex(15, 6, 17, "Clear:Earthworks");
            error = MakeHex(15, 7, 17, "Clear:Earthworks");
            error = MakeHex(15, 8, 15, "Clear:Earthworks:Road");
            error = MakeHex(15, 9, 16, "Woods");
            error = MakeHex(15, 10, 16, "Clear");
            error = MakeHex(15, 11, 16, "Clear");
            error = MakeHex(15, 12, 15, "Woods");
            error = MakeHex(15, 13, 16, "Clear");
            error = MakeHex(15, 14, 17, "Clear");
            error = MakeHex(15, 15, 16, "Clear");
            error = MakeHex(15, 16, 15, "Abatis");
            error = MakeHex(15, 17, 14, "Abatis:Stream");
            error = MakeHex(15, 18, 13, "Abatis:Stream");
            error = MakeHex(15, 19, 12, "Clear:Stream");
            error = MakeHex(15, 20, 12, "Clear:Stream");
            error = MakeHex(15, 21, 12, "Clear:Stream");
            error = MakeHex(15, 22, 12, "Clear");
            error = MakeHex(15, 23, 12, "Clear");
            error = MakeHex(15, 24, 12, "Clear");
            error = MakeHex(15, 25, 12, "Clear");
            error = MakeHex(15, 26, 12, "Clear");
            error = MakeHex(15, 27, 12, "Clear:Road");
            error = MakeHex(15, 28, 12, "Clear");
            error = MakeHex(15, 29, 12, "Clear");
            error = MakeHex(15, 30, 13, "Woods");
            error = MakeHex(15, 31, 13, "Woods");
            error = MakeHex(15, 32, 13, "Woods");
            error = MakeHex(15, 33, 13, "Clear");

            // Group 16 is the first group to reach 34. It has Abatis at 10 to 15 and 19,
            // Earthworks at 17 and 18, and Stream at 20 to 23.
            error = MakeHex(16, 1, 17, "Clear");
            error = MakeHex(16, 2, 14, "Clear");
            error = MakeHex(16, 3, 14, "Clear");
            error = MakeHex(16, 4, 15, "Clear");
            error = MakeHex(16, 5, 15, "Clear");
            error = MakeHex(16, 6, 17, "Clear");
            error = MakeHex(16, 7, 15, "Clear");
            error = MakeHex(16, 8, 15, "Clear");
            error = MakeHex(16, 9, 15, "Clear:Road");
            error = MakeHex(16, 10, 15, "Abatis");
            error = MakeHex(16, 11, 16, "Abatis");
            error = MakeHex(16, 12, 16, "Abatis");
            error = MakeHex(16, 13, 15, "Abatis");
            error = MakeHex(16, 14, 17, "Abatis");
            error = MakeHex(16, 15, 15, "Abatis");
            error = MakeHex(16, 16, 15, "Clear");
            error = MakeHex(16, 17, 14, "Clear:Earthworks");
            error = MakeHex(16, 18, 14, "Clear:Earthworks");
            error = MakeHex(16, 19, 13, "Abatis");
            error = MakeHex(16, 20, 12, "Clear:Stream");
            error = MakeHex(16, 21, 12, "Woods:Stream");
            error = MakeHex(16, 22, 12, "Clear:Stream");
            error = MakeHex(16, 23, 12, "Clear:Stream");
            error = MakeHex(16, 24, 12, "Clear");
            error = MakeHex(16, 25, 12, "Clear");
            error = MakeHex(16, 26, 12, "Clear");
            error = MakeHex(16, 27, 12, "Clear:Road");
            error = MakeHex(16, 28, 12, "Clear");
            error = MakeHex(16, 29, 12, "Clear");
            error = MakeHex(16, 30, 12, "Clear");
            error = MakeHex(16, 31, 12, "Woods");
            error = MakeHex(16, 32, 13, "Woods");
            error = MakeHex(16, 33, 13, "Clear");
            error = MakeHex(16, 34, 12, "Clear");

            // Group 17 has scattered Earthworks at 4, 10, 11, 13, 14 and 18, Road at 8 and 26, and
            // Woods at 20, 21 and 30 to 32.
            error = MakeHex(17, 1, 16, "Clear");
            error = MakeHex(17, 2, 14, "Clear");
            error = MakeHex(17, 3, 14, "Clear");
            error = MakeHex(17, 4, 14, "Clear:Earthworks");
            error = MakeHex(17, 5, 15, "Clear");
            error = MakeHex(17, 6, 16, "Clear");
            error = MakeHex(17, 7, 15, "Clear");
            error = MakeHex(17, 8, 14, "Clear:Road");
            error = MakeHex(17, 9, 14, "Clear");
            error = MakeHex(17, 10, 15, "Clear:Earthworks");
            error = MakeHex(17, 11, 16, "Clear:Earthworks");
            error = MakeHex(17, 12, 16, "Clear");
            error = MakeHex(17, 13, 17, "Clear:Earthworks");
            error = MakeHex(17, 14, 17, "Clear:Earthworks");
            error = MakeHex(17, 15, 16, "Clear");
            error = MakeHex(17, 16, 15, "Clear");
            error = MakeHex(17, 17, 15, "Clear");
            error = MakeHex(17, 18, 14, "Clear:Earthworks");
            error = MakeHex(17, 19, 13, "Abatis");
            error = MakeHex(17, 20, 13, "Woods");
            error = MakeHex(17, 21, 12, "Woods:Stream");
            error = MakeHex(17, 22, 11, "Clear:Stream");
            error = MakeHex(17, 23, 11, "Clear:Stream");
            error = MakeHex(17, 24, 11, "Clear");
            error = MakeHex(17, 25, 12, "Clear");
            error = MakeHex(17, 26, 12, "Clear:Road");
            error = MakeHex(17, 27, 12, "Clear");
            error = MakeHex(17, 28, 12, "Clear");
            error = MakeHex(17, 29, 12, "Clear");
            error = MakeHex(17, 30, 12, "Woods");
            error = MakeHex(17, 31, 12, "Woods");
            error = MakeHex(17, 32, 12, "Woods");
            error = MakeHex(17, 33, 12, "Clear");

            // Group 18 reaches 34. It has Earthworks at 5, 11 and 12, Woods:Stream at 23, and Road
            // at 9 and 27.
            error = MakeHex(18, 1, 13, "Clear");
            error = MakeHex(18, 2, 13, "Clear");
            error = MakeHex(18, 3, 13, "Clear");
            error = MakeHex(18, 4, 14, "Clear");
            error = MakeHex(18, 5, 14, "Clear:Earthworks");
            error = MakeHex(18, 6, 14, "Clear");
            error = MakeHex(18, 7, 14, "Clear");
            error = MakeHex(18, 8, 14, "Clear");
            error = MakeHex(18, 9, 14, "Clear:Road");
            error = MakeHex(18, 10, 15, "Clear");
            error = MakeHex(18, 11, 16, "Clear:Earthworks");
            error = MakeHex(18, 12, 16, "Clear:Earthworks");
            error = MakeHex(18, 13, 16, "Clear");
            error = MakeHex(18, 14, 17, "Clear");
            error = MakeHex(18, 15, 17, "Clear");
            error = MakeHex(18, 16, 16, "Clear");
            error = MakeHex(18, 17, 15, "Clear");
            error = MakeHex(18, 18, 14, "Clear");
            error = MakeHex(18, 19, 13, "Clear");
            error = MakeHex(18, 20, 14, "Clear");
            error = MakeHex(18, 21, 13, "Clear");
            error = MakeHex(18, 22, 12, "Clear");
            error = MakeHex(18, 23, 11, "Woods:Stream");
            error = MakeHex(18, 24, 12, "Clear:Stream");
            error = MakeHex(18, 25, 12, "Clear");
            error = MakeHex(18, 26, 12, "Clear");
            error = MakeHex(18, 27, 12, "Clear:Road");
            error = MakeHex(18, 28, 12, "Clear");
            error = MakeHex(18, 29, 12, "Clear");
            error = MakeHex(18, 30, 12, "Clear");
            error = MakeHex(18, 31, 12, "Woods");
            error = MakeHex(18, 32, 12, "Woods");
            error = MakeHex(18, 33, 12, "Clear");
            error = MakeHex(18, 34, 12, "Clear");

            // Group 19 has Road at 1 to 3, 8 and 26, Sloping Ground at 10, and Stream at 22 and
            // 23. It has no Woods.
            error = MakeHex(19, 1, 12, "Clear:Road");
            error = MakeHex(19, 2, 13, "Clear:Road");
            error = MakeHex(19, 3, 13, "Clear:Road");
            error = MakeHex(19, 4, 13, "Clear");
            error = MakeHex(19, 5, 13, "Clear");
            error = MakeHex(19, 6, 13, "Clear");
            error = MakeHex(19, 7, 13, "Clear");
            error = MakeHex(19, 8, 13, "Clear:Road");
            error = MakeHex(19, 9, 13, "Clear");
            error = MakeHex(19, 10, 14, "Clear:Sloping Ground");
            error = MakeHex(19, 11, 14, "Clear");
            error = MakeHex(19, 12, 14, "Clear");
            error = MakeHex(19, 13, 16, "Clear");
            error = MakeHex(19, 14, 16, "Clear");
            error = MakeHex(19, 15, 16, "Clear");
            error = MakeHex(19, 16, 16, "Clear");
            error = MakeHex(19, 17, 15, "Clear");
            error = MakeHex(19, 18, 14, "Clear");
            error = MakeHex(19, 19, 14, "Clear");
            error = MakeHex(19, 20, 14, "Clear");
            error = MakeHex(19, 21, 13, "Clear");
            error = MakeHex(19, 22, 12, "Clear:Stream");
            error = MakeHex(19, 23, 12, "Clear:Stream");
            error = MakeHex(19, 24, 12, "Clear");
            error = MakeHex(19, 25, 12, "Clear");
            error = MakeHex(19, 26, 11, "Clear:Road");
            error = MakeHex(19, 27, 12, "Clear");
            error = MakeHex(19, 28, 12, "Clear");
            error = MakeHex(19, 29, 12, "Clear");
            error = MakeHex(19, 30, 12, "Clear");
            error = MakeHex(19, 31, 12, "Clear");
            error = MakeHex(19, 32, 12, "Clear");
            error = MakeHex(19, 33, 11, "Clear");

            // Group 20 has Woods only at 1, Road at 4 to 7, 9 and 27, Sloping Ground at 16 and 17,
            // and Stream at 23 and 24. The third value is 11 from 23 through 34.
            error = MakeHex(20, 1, 11, "Woods");
            error = MakeHex(20, 2, 12, "Clear");
            error = MakeHex(20, 3, 12, "Clear");
            error = MakeHex(20, 4, 13, "Clear:Road");
            error = MakeHex(20, 5, 13, "Clear:Road");
            error = MakeHex(20, 6, 13, "Clear:Road");
            error = MakeHex(20, 7, 12, "Clear:Road");
            error = MakeHex(20, 8, 12, "Clear");
            error = MakeHex(20, 9, 12, "Clear:Road");
            error = MakeHex(20, 10, 12, "Clear");
            error = MakeHex(20, 11, 13, "Clear");
            error = MakeHex(20, 12, 13, "Clear");
            error = MakeHex(20, 13, 14, "Clear");
            error = MakeHex(20, 14, 14, "Clear");
            error = MakeHex(20, 15, 14, "Clear");
            error = MakeHex(20, 16, 14, "Clear:Sloping Ground");
            error = MakeHex(20, 17, 14, "Clear:Sloping Ground");
            error = MakeHex(20, 18, 13, "Clear");
            error = MakeHex(20, 19, 12, "Clear");
            error = MakeHex(20, 20, 12, "Clear");
            error = MakeHex(20, 21, 12, "Clear");
            error = MakeHex(20, 22, 12, "Clear");
            error = MakeHex(20, 23, 11, "Clear:Stream");
            error = MakeHex(20, 24, 11, "Clear:Stream");
            error = MakeHex(20, 25, 11, "Clear");
            error = MakeHex(20, 26, 11, "Clear");
            error = MakeHex(20, 27, 11, "Clear:Road");
            error = MakeHex(20, 28, 11, "Clear");
            error = MakeHex(20, 29, 11, "Clear");
            error = MakeHex(20, 30, 11, "Clear");
            error = MakeHex(20, 31, 11, "Clear");
            error = MakeHex(20, 32, 11, "Clear");
            error = MakeHex(20, 33, 11, "Clear");
            error = MakeHex(20, 34, 11, "Clear");

            // Group 21 has two Road runs, 7 to 12 and 18 to 22; the second meets Stream in
            // Clear:Road:Stream at 22. Woods appears at 1 to 3.
            error = MakeHex(21, 1, 13, "Woods");
            error = MakeHex(21, 2, 14, "Woods");
            error = MakeHex(21, 3, 14, "Woods");
            error = MakeHex(21, 4, 14, "Clear");
            error = MakeHex(21, 5, 13, "Clear");
            error = MakeHex(21, 6, 13, "Clear");
            error = MakeHex(21, 7, 12, "Clear:Road");
            error = MakeHex(21, 8, 12, "Clear:Road");
            error = MakeHex(21, 9, 12, "Clear:Road");
            error = MakeHex(21, 10, 12, "Clear:Road");
            error = MakeHex(21, 11, 13, "Clear:Road");
            error = MakeHex(21, 12, 13, "Clear:Road");
            error = MakeHex(21, 13, 13, "Clear");
            error = MakeHex(21, 14, 13, "Clear");
            error = MakeHex(21, 15, 13, "Clear");
            error = MakeHex(21, 16, 12, "Clear");
            error = MakeHex(21, 17, 12, "Clear");
            error = MakeHex(21, 18, 11, "Clear:Road");
            error = MakeHex(21, 19, 11, "Clear:Road");
            error = MakeHex(21, 20, 11, "Clear:Road");
            error = MakeHex(21, 21, 11, "Clear:Road");
            error = MakeHex(21, 22, 11, "Clear:Road:Stream");
            error = MakeHex(21, 23, 11, "Clear:Stream");
            error = MakeHex(21, 24, 11, "Clear");
            error = MakeHex(21, 25, 11, "Clear");
            error = MakeHex(21, 26, 11, "Clear:Road");
            error = MakeHex(21, 27, 11, "Clear");
            error = MakeHex(21, 28, 11, "Clear");
            error = MakeHex(21, 29, 11, "Clear");
            error = MakeHex(21, 30, 11, "Clear");
            error = MakeHex(21, 31, 11, "Clear");
            error = MakeHex(21, 32, 11, "Clear");
            error = MakeHex(21, 33, 11, "Clear");

            // Group 22 has Woods joined with Road at 14 to 17, inside a Road run from 13 to 18.
            // The first Wall appears at 34.
            error = MakeHex(22, 1, 11, "Woods");
            error = MakeHex(22, 2, 11, "Woods");
            error = MakeHex(22, 3, 12, "Woods");
            error = MakeHex(22, 4, 13, "Woods");
            error = MakeHex(22, 5, 13, "Clear");
            error = MakeHex(22, 6, 13, "Clear");
            error = MakeHex(22, 7, 13, "Clear");
            error = MakeHex(22, 8, 12, "Clear");
            error = MakeHex(22, 9, 12, "Clear:Road");
            error = MakeHex(22, 10, 12, "Clear");
            error = MakeHex(22, 11, 12, "Clear");
            error = MakeHex(22, 12, 13, "Clear");
            error = MakeHex(22, 13, 13, "Clear:Road");
            error = MakeHex(22, 14, 12, "Woods:Road");
            error = MakeHex(22, 15, 12, "Woods:Road");
            error = MakeHex(22, 16, 12, "Woods:Road");
            error = MakeHex(22, 17, 11, "Woods:Road");
            error = MakeHex(22, 18, 11, "Clear:Road");
            error = MakeHex(22, 19, 11, "Clear");
            error = MakeHex(22, 20, 11, "Clear");
            error = MakeHex(22, 21, 11, "Clear");
            error = MakeHex(22, 22, 11, "Clear");
            error = MakeHex(22, 23, 10, "Clear:Road:Stream");
            error = MakeHex(22, 24, 11, "Clear:Stream");
            error = MakeHex(22, 25, 10, "Clear:Stream");
            error = MakeHex(22, 26, 10, "Clear");
            error = MakeHex(22, 27, 11, "Clear:Road");
            error = MakeHex(22, 28, 11, "Clear");
            error = MakeHex(22, 29, 11, "Clear");
            error = MakeHex(22, 30, 11, "Clear");
            error = MakeHex(22, 31, 12, "Clear");
            error = MakeHex(22, 32, 12, "Clear");
            error = MakeHex(22, 33, 12, "Clear");
            error = MakeHex(22, 34, 12, "Clear:Wall");

            // Group 23 has Wall at 30 to 33, with Trail added at 33. Road joins Stream at 23 and
            // 24, and Woods appears at 1 to 4, 16 and 17.
            error = MakeHex(23, 1, 13, "Woods");
            error = MakeHex(23, 2, 13, "Woods");
            error = MakeHex(23, 3, 13, "Woods");
            error = MakeHex(23, 4, 13, "Woods");
            error = MakeHex(23, 5, 13, "Clear");
            error = MakeHex(23, 6, 13, "Clear");
            error = MakeHex(23, 7, 12, "Clear");
            error = MakeHex(23, 8, 12, "Clear");
            error = MakeHex(23, 9, 12, "Clear:Road");
            error = MakeHex(23, 10, 13, "Clear");
            error = MakeHex(23, 11, 13, "Clear");
            error = MakeHex(23, 12, 14, "Clear");
            error = MakeHex(23, 13, 14, "Clear");
            error = MakeHex(23, 14, 14, "Clear");
            error = MakeHex(23, 15, 14, "Clear");
            error = MakeHex(23, 16, 12, "Woods");
            error = MakeHex(23, 17, 12, "Woods");
            error = MakeHex(23, 18, 11, "Clear");
            error = MakeHex(23, 19, 11, "Clear");
            error = MakeHex(23, 20, 11, "Clear");
            error = MakeHex(23, 21, 11, "Clear");
            error = MakeHex(23, 22, 10, "Clear");
            error = MakeHex(23, 23, 10, "Clear:Road:Stream");
            error = MakeHex(23, 24, 10, "Clear:Road:Stream");
            error = MakeHex(23, 25, 10, "Clear:Stream");
            error = MakeHex(23, 26, 11, "Clear");
            error = MakeHex(23, 27, 11, "Clear:Road");
            error = MakeHex(23, 28, 12, "Clear");
            error = MakeHex(23, 29, 12, "Clear");
            error = MakeHex(23, 30, 13, "Clear:Wall");
            error = MakeHex(23, 31, 13, "Clear:Wall");
            error = MakeHex(23, 32, 13, "Clear:Wall");
            error = MakeHex(23, 33, 13, "Clear:Wall:Trail");

            // Group 24 has Wall at 28 to 30, Trail at 32 and 33, Road at 10, 25 and 27, and Stream
            // at 25 and 26.
            error = MakeHex(24, 1, 12, "Woods");
            error = MakeHex(24, 2, 12, "Clear");
            error = MakeHex(24, 3, 14, "Woods");
            error = MakeHex(24, 4, 14, "Woods");
            error = MakeHex(24, 5, 14, "Woods");
            error = MakeHex(24, 6, 13, "Clear");
            error = MakeHex(24, 7, 12, "Clear");
            error = MakeHex(24, 8, 12, "Clear");
            error = MakeHex(24, 9, 11, "Clear");
            error = MakeHex(24, 10, 11, "Clear:Road");
            error = MakeHex(24, 11, 11, "Clear");
            error = MakeHex(24, 12, 12, "Clear");
            error = MakeHex(24, 13, 12, "Clear");
            error = MakeHex(24, 14, 13, "Clear");
            error = MakeHex(24, 15, 13, "Clear");
            error = MakeHex(24, 16, 13, "Clear");
            error = MakeHex(24, 17, 13, "Clear");
            error = MakeHex(24, 18, 12, "Clear");
            error = MakeHex(24, 19, 11, "Clear");
            error = MakeHex(24, 20, 12, "Clear");
            error = MakeHex(24, 21, 12, "Clear");
            error = MakeHex(24, 22, 11, "Clear");
            error = MakeHex(24, 23, 11, "Clear");
            error = MakeHex(24, 24, 11, "Clear");
            error = MakeHex(24, 25, 10, "Clear:Road:Stream");
            error = MakeHex(24, 26, 10, "Clear:Stream");
            error = MakeHex(24, 27, 11, "Clear:Road");
            error = MakeHex(24, 28, 11, "Clear:Wall");
            error = MakeHex(24, 29, 12, "Clear:Wall");
            error = MakeHex(24, 30, 12, "Clear:Wall");
            error = MakeHex(24, 31, 11, "Woods");
            error = MakeHex(24, 32, 11, "Woods:Trail");
            error = MakeHex(24, 33, 11, "Clear:Trail");
            error = MakeHex(24, 34, 11, "Clear");

            // Group 25 has Road at 10, 25 and 27, Stream at 25 and 26, and Woods at 30 to 32, with
            // Trail at 31.
            error = MakeHex(25, 1, 11, "Clear");
            error = MakeHex(25, 2, 12, "Clear");
            error = MakeHex(25, 3, 12, "Clear");
            error = MakeHex(25, 4, 12, "Clear");
            error = MakeHex(25, 5, 13, "Clear");
            error = MakeHex(25, 6, 12, "Clear");
            error = MakeHex(25, 7, 12, "Clear");
            error = MakeHex(25, 8, 11, "Clear");
            error = MakeHex(25, 9, 11, "Clear");
            error = MakeHex(25, 10, 11, "Clear:Road");
            error = MakeHex(25, 11, 11, "Clear");
            error = MakeHex(25, 12, 12, "Clear");
            error = MakeHex(25, 13, 12, "Clear");
            error = MakeHex(25, 14, 12, "Clear");
            error = MakeHex(25, 15, 13, "Clear");
            error = MakeHex(25, 16, 13, "Clear");
            error = MakeHex(25, 17, 13, "Clear");
            error = MakeHex(25, 18, 12, "Clear");
            error = MakeHex(25, 19, 11, "Clear");
            error = MakeHex(25, 20, 12, "Clear");
            error = MakeHex(25, 21, 11, "Clear");
            error = MakeHex(25, 22, 12, "Clear");
            error = MakeHex(25, 23, 12, "Clear");
            error = MakeHex(25, 24, 12, "Clear");
            error = MakeHex(25, 25, 10, "Clear:Road:Stream");
            error = MakeHex(25, 26, 11, "Clear:Stream");
            error = MakeHex(25, 27, 10, "Clear:Road");
            error = MakeHex(25, 28, 11, "Clear");
            error = MakeHex(25, 29, 10, "Clear");
            error = MakeHex(25, 30, 10, "Woods");
            error = MakeHex(25, 31, 11, "Woods:Trail");
            error = MakeHex(25, 32, 11, "Woods");
            error = MakeHex(25, 33, 11, "Clear");

            // Group 26 reaches 34. It has Road at 11, 26 and 28, Stream at 26 and 27, and
            // Woods:Trail at 30 and 31.
            error = MakeHex(26, 1, 10, "Clear");
            error = MakeHex(26, 2, 10, "Clear");
            error = MakeHex(26, 3, 11, "Clear");
            error = MakeHex(26, 4, 11, "Clear");
            error = MakeHex(26, 5, 11, "Clear");
            error = MakeHex(26, 6, 12, "Clear");
            error = MakeHex(26, 7, 12, "Clear");
            error = MakeHex(26, 8, 12, "Clear");
            error = MakeHex(26, 9, 12, "Clear");
            error = MakeHex(26, 10, 11, "Clear");
            error = MakeHex(26, 11, 11, "Clear:Road");
            error = MakeHex(26, 12, 11, "Clear");
            error = MakeHex(26, 13, 12, "Clear");
            error = MakeHex(26, 14, 11, "Clear");
            error = MakeHex(26, 15, 13, "Clear");
            error = MakeHex(26, 16, 12, "Clear");
            error = MakeHex(26, 17, 13, "Clear");
            error = MakeHex(26, 18, 13, "Clear");
            error = MakeHex(26, 19, 12, "Clear");
            error = MakeHex(26, 20, 12, "Clear");
            error = MakeHex(26, 21, 12, "Clear");
            error = MakeHex(26, 22, 12, "Clear");
            error = MakeHex(26, 23, 11, "Clear");
            error = MakeHex(26, 24, 10, "Clear");
            error = MakeHex(26, 25, 10, "Clear");
            error = MakeHex(26, 26, 10, "Clear:Road:Stream");
            error = MakeHex(26, 27, 10, "Clear:Stream");
            error = MakeHex(26, 28, 10, "Clear:Road");
            error = MakeHex(26, 29, 10, "Clear");
            error = MakeHex(26, 30, 11, "Woods:Trail");
            error = MakeHex(26, 31, 11, "Woods:Trail");
            error = MakeHex(26, 32, 11, "Clear");
            error = MakeHex(26, 33, 11, "Clear");
            error = MakeHex(26, 34, 11, "Clear");

            // Group 27 holds the table's lowest third value, 9, at 27 and 28. It also has
            // Earthworks at 7 and 8 and Woods at 2, 3, 20, 21 and 29 to 31.
            error = MakeHex(27, 1, 12, "Clear");
            error = MakeHex(27, 2, 11, "Woods");
            error = MakeHex(27, 3, 11, "Woods");
            error = MakeHex(27, 4, 11, "Clear");
            error = MakeHex(27, 5, 11, "Clear");
            error = MakeHex(27, 6, 12, "Clear");
            error = MakeHex(27, 7, 12, "Clear:Earthworks");
            error = MakeHex(27, 8, 12, "Clear:Earthworks");
            error = MakeHex(27, 9, 11, "Clear");
            error = MakeHex(27, 10, 11, "Clear");
            error = MakeHex(27, 11, 11, "Clear:Road");
            error = MakeHex(27, 12, 11, "Clear");
            error = MakeHex(27, 13, 11, "Clear");
            error = MakeHex(27, 14, 12, "Clear");
            error = MakeHex(27, 15, 12, "Clear");
            error = MakeHex(27, 16, 13, "Clear");
            error = MakeHex(27, 17, 13, "Clear");
            error = MakeHex(27, 18, 13, "Clear");
            error = MakeHex(27, 19, 12, "Clear");
            error = MakeHex(27, 20, 11, "Woods");
            error = MakeHex(27, 21, 11, "Woods");
            error = MakeHex(27, 22, 11, "Clear");
            error = MakeHex(27, 23, 11, "Clear");
            error = MakeHex(27, 24, 11, "Clear");
            error = MakeHex(27, 25, 10, "Clear");
            error = MakeHex(27, 26, 10, "Clear:Road:Stream");
            error = MakeHex(27, 27, 9, "Clear:Road:Stream");
            error = MakeHex(27, 28, 9, "Clear:Road");
            error = MakeHex(27, 29, 10, "Woods:Trail");
            error = MakeHex(27, 30, 10, "Woods");
            error = MakeHex(27, 31, 10, "Woods");
            error = MakeHex(27, 32, 11, "Clear");
            error = MakeHex(27, 33, 11, "Clear");

            // Group 28 holds the only four-tag entry, at 28. It also has Earthworks at 7, 9 and 17
            // and Trail at 28 and 29.
            error = MakeHex(28, 1, 11, "Clear");
            error = MakeHex(28, 2, 12, "Clear");
            error = MakeHex(28, 3, 12, "Clear");
            error = MakeHex(28, 4, 12, "Clear");
            error = MakeHex(28, 5, 12, "Clear");
            error = MakeHex(28, 6, 12, "Clear");
            error = MakeHex(28, 7, 12, "Clear:Earthworks");
            error = MakeHex(28, 8, 12, "Clear");
            error = MakeHex(28, 9, 12, "Clear:Earthworks");
            error = MakeHex(28, 10, 11, "Clear");
            error = MakeHex(28, 11, 11, "Clear:Road");
            error = MakeHex(28, 12, 11, "Clear");
            error = MakeHex(28, 13, 10, "Clear");
            error = MakeHex(28, 14, 11, "Clear");
            error = MakeHex(28, 15, 12, "Clear");
            error = MakeHex(28, 16, 12, "Clear");
            error = MakeHex(28, 17, 12, "Clear:Earthworks");
            error = MakeHex(28, 18, 12, "Clear");
            error = MakeHex(28, 19, 12, "Clear");
            error = MakeHex(28, 20, 11, "Clear");
            error = MakeHex(28, 21, 12, "Clear");
            error = MakeHex(28, 22, 12, "Clear");
            error = MakeHex(28, 23, 12, "Clear");
            error = MakeHex(28, 24, 12, "Clear");
            error = MakeHex(28, 25, 11, "Clear");
            error = MakeHex(28, 26, 11, "Clear");
            error = MakeHex(28, 27, 11, "Clear:Stream");
            error = MakeHex(28, 28, 9, "Clear:Road:Trail:Stream");
            error = MakeHex(28, 29, 9, "Clear:Trail");
            error = MakeHex(28, 30, 10, "Woods");
            error = MakeHex(28, 31, 10, "Clear");
            error = MakeHex(28, 32, 11, "Clear");
            error = MakeHex(28, 33, 11, "Clear");
            error = MakeHex(28, 34, 11, "Clear");

            // Group 29 is the only group whose second value starts at 0. It has Earthworks at 0, 1
            // and 15 to 24, and Sloping Ground joined with Stream at 27.
            error = MakeHex(29, 0, 11, "Clear:Earthworks");
            error = MakeHex(29, 1, 12, "Clear:Earthworks");
            error = MakeHex(29, 2, 12, "Clear");
            error = MakeHex(29, 3, 12, "Clear");
            error = MakeHex(29, 4, 12, "Clear");
            error = MakeHex(29, 5, 13, "Clear");
            error = MakeHex(29, 6, 12, "Woods");
            error = MakeHex(29, 7, 12, "Clear");
            error = MakeHex(29, 8, 11, "Clear");
            error = MakeHex(29, 9, 11, "Clear");
            error = MakeHex(29, 10, 10, "Clear");
            error = MakeHex(29, 11, 10, "Clear:Road");
            error = MakeHex(29, 12, 10, "Clear");
            error = MakeHex(29, 13, 12, "Clear");
            error = MakeHex(29, 14, 12, "Clear");
            error = MakeHex(29, 15, 10, "Clear:Earthworks");
            error = MakeHex(29, 16, 12, "Clear:Earthworks");
            error = MakeHex(29, 17, 14, "Clear:Earthworks");
            error = MakeHex(29, 18, 14, "Clear:Earthworks");
            error = MakeHex(29, 19, 13, "Clear:Earthworks");
            error = MakeHex(29, 20, 13, "Clear:Earthworks");
            error = MakeHex(29, 21, 13, "Clear:Earthworks");
            error = MakeHex(29, 22, 13, "Clear:Earthworks");
            error = MakeHex(29, 23, 13, "Clear:Earthworks");
            error = MakeHex(29, 24, 14, "Clear:Earthworks");
            error = MakeHex(29, 25, 13, "Clear");
            error = MakeHex(29, 26, 12, "Clear");
            error = MakeHex(29, 27, 10, "Clear:Sloping Ground:Stream");
            error = MakeHex(29, 28, 9, "Clear:Road:Stream");
            error = MakeHex(29, 29, 10, "Clear");
            error = MakeHex(29, 30, 11, "Clear");
            error = MakeHex(29, 31, 12, "Clear");
            error = MakeHex(29, 32, 12, "Clear");
            error = MakeHex(29, 33, 12, "Clear");

            // Group 30 holds the only Fort entries, at 18 and 19, and Sloping Ground at 7, 21 and
            // 28. Its last entry, 34, is the call whose result Initialise returns.
            error = MakeHex(30, 1, 13, "Clear");
            error = MakeHex(30, 2, 13, "Clear");
            error = MakeHex(30, 3, 13, "Clear");
            error = MakeHex(30, 4, 13, "Clear");
            error = MakeHex(30, 5, 13, "Clear:Earthworks");
            error = MakeHex(30, 6, 12, "Clear");
            error = MakeHex(30, 7, 11, "Clear:Sloping Ground");
            error = MakeHex(30, 8, 11, "Clear");
            error = MakeHex(30, 9, 10, "Clear");
            error = MakeHex(30, 10, 10, "Clear");
            error = MakeHex(30, 11, 10, "Clear");
            error = MakeHex(30, 12, 10, "Clear:Road");
            error = MakeHex(30, 13, 10, "Clear");
            error = MakeHex(30, 14, 10, "Clear");
            error = MakeHex(30, 15, 10, "Clear");
            error = MakeHex(30, 16, 12, "Clear:Earthworks");
            error = MakeHex(30, 17, 14, "Clear");
            error = MakeHex(30, 18, 15, "Clear:Fort:Trail");
            error = MakeHex(30, 19, 14, "Clear:Fort");
            error = MakeHex(30, 20, 13, "Clear");
            error = MakeHex(30, 21, 12, "Clear:Sloping Ground");
            error = MakeHex(30, 22, 14, "Clear");
            error = MakeHex(30, 23, 14, "Clear");
            error = MakeHex(30, 24, 14, "Clear");
            error = MakeHex(30, 25, 14, "Clear");
            error = MakeHex(30, 26, 13, "Clear");
            error = MakeHex(30, 27, 12, "Clear");
            error = MakeHex(30, 28, 10, "Clear:Sloping Ground:Stream");
            error = MakeHex(30, 29, 9, "Clear:Road:Stream");
            error = MakeHex(30, 30, 10, "Clear");
            error = MakeHex(30, 31, 12, "Clear");
            error = MakeHex(30, 32, 12, "Clear");
            error = MakeHex(30, 33, 12, "Clear");
            error = MakeHex(30, 34, 13, "Clear");
        }

        return error;
    }

    /// <summary>
    /// For each hexLocList entry, this builds a stack from theStackPrefabList and a hexagon from
    /// theHexagonPrefab, then moves and scales theBaseObject and moves theMapPanelObject. It
    /// returns true on the first failed instantiation or missing mesh. Objects made before that
    /// failure stay in the scene, and the base and panel steps are skipped.
    /// </summary>
    public override bool Generate3DMap(ArrayList theStackPrefabList, GameObject theHexagonPrefab, GameObject theMapPanelObject, GameObject theBaseObject)
    {
        // The loop condition tests error, so once it turns true no further hexes are built.
        bool error = false;

        // When the list is missing or empty, or no prefab list is given, nothing is built and
        // false is returned.
        if (hexLocList != null && hexLocList.Count > 0 && theStackPrefabList != null)
        {
            // make the hexes
            for (int i = 0; !error && i < hexLocList.Count; ++i)
            {
                // Entries are cast to HexLocation, so an object of any other type in hexLocList
                // throws InvalidCastException.
                HexLocation workHexLoc = (HexLocation)hexLocList[i];

                // All three values are in world units. xOffsetFinal runs along columns and
                // yOffsetFinal along rows, and each is placed on the swapped world axis further
                // down.
                float xOffsetFinal = 0.0f;
                float yOffsetFinal = 0.0f;
                // zOffsetFinal stays 0, so every stack is placed at world height 0 whatever its
                // level.
                float zOffsetFinal = 0.0f;

                // zero out the xCoordOriginal and yCoordOriginal variables and set it to which column/row the hex is located at
                int columnOffset = workHexLoc.column - refHexAColumn;
                // For column 16, row 16 the offsets are 1 and 0. For column 1, row 1 they are -14
                // and -15.
                int rowOffset = workHexLoc.row - refHexARow;

                // if the x coordinate from the reference coordinate changes an odd number, then fudge the nudge the other way
                float oddXNudge = 0;
                // With refHexAColumn = 15, only this first branch can fire. Every even column
                // moves half a row, 3.465 units, toward lower rows, and odd columns keep 0. The
                // second branch applies only when the reference sits in an even column.
                if (workHexLoc.column % 2 == 0 && refHexAColumn % 2 == 1)
                {
                    oddXNudge = (refHexHeight / 2) * (-1);
                }
                else if (workHexLoc.column % 2 == 1 && refHexAColumn % 2 == 0)
                {
                    oddXNudge = (refHexHeight / 2);
                }

                // Worked for column 1, row 1: x = 84 + (-14)(6) = 0, and y = 107.415 + (-15)(6.93)
                // = 3.465.
                xOffsetFinal = refHexAXOffset + columnOffset * (refHexBXOffset - refHexAXOffset);
                yOffsetFinal = refHexAYOffset + rowOffset * refHexHeight + oddXNudge;

                // correct the hex drawing to have the column and row point be in the center of the hex, not at some random point along the line to the reference hex
                xOffsetFinal += (refHexBXOffset - refHexAXOffset) / 3;
                // These shifts move the point from the hexagon's starting corner to its centre, in
                // the same proportions as the 37.75 and 65.125 pixel offsets of the UV outline's
                // centre. Column 1, row 1 ends at x = 2, y = 6.93. Reference hex A ends at x = 86,
                // y = 110.88. Column 16, row 16 ends at x = 92, y = 107.415.
                yOffsetFinal += refHexHeight / 2;

                // offset by north and west maps
                xOffsetFinal += (mapZOffset);
                yOffsetFinal += (mapXOffset);

                // ------ DRAW THE STACKS -------

                // get a new stack object, make sure it worked
                GameObject workStackObject = Instantiate((GameObject)theStackPrefabList[workHexLoc.level - 1]);
                // The stack prefab was chosen by level: level n uses entry n - 1, so the list
                // needs an entry for the highest level present. A level of 0, or one past the
                // list's end, makes the ArrayList indexer throw ArgumentOutOfRangeException before
                // this check is reached. A null entry makes Instantiate throw rather than return
                // null.
                if (workStackObject == null)
                {
                    // Setting error skips the hexagon for this entry and ends the loop.
                    error = true;
                }

                // set the position of the stack
                else
                {
                    // World X takes the row-direction value and world Z the column-direction
                    // value, so rows run along X and columns along Z. Rotate adds 90 degrees about
                    // the local Z axis on top of whatever rotation the instance already has.
                    workStackObject.transform.position = new Vector3(yOffsetFinal, zOffsetFinal, xOffsetFinal);
                    workStackObject.transform.Rotate(0, 0, 90);
                }

                // ------- DRAW THE HEX ------------------

                if (!error)
                {
                    // get a new hex object, make sure it worked
                    GameObject workHexObject = Instantiate(theHexagonPrefab);
                    if (workHexObject == null)
                    {
                        // At this point the stack for this entry already exists, so it stays in
                        // the scene without a hexagon.
                        error = true;
                    }

                    else
                    {
                        // The hexagon uses the stack's X and Z but sits at height level + 0.01, so
                        // a level-12 hex has its face at 12.01. It gets the same 90-degree turn as
                        // its stack.
                        workHexObject.transform.position = new Vector3(yOffsetFinal, workHexLoc.level + 0.01f, xOffsetFinal);
                        workHexObject.transform.Rotate(0, 0, 90);

                        // The two-way link lets code holding either the HexLocation or the face
                        // component reach the other. GenerateAdjHexLocLists relies on the face's
                        // hexLoc. If the prefab has no HexFaceInterface, the location stays
                        // unlinked and the stack below receives null.
                        HexFaceInterface workHexFaceInterface = workHexObject.GetComponent<HexFaceInterface>();
                        if (workHexFaceInterface != null)
                        {
                            workHexLoc.hexIntf = workHexFaceInterface;
                            workHexFaceInterface.hexLoc = workHexLoc;
                        }

                        // The stack reaches its hex only through the face component, so it has no
                        // direct reference to workHexLoc.
                        StackInterface workStackInterface = workStackObject.GetComponent<StackInterface>();
                        if (workStackInterface != null)
                        {
                            workStackInterface.hexFaceIntf = workHexFaceInterface;
                        }

                        // ------------ change the hex map UVs -------

                        Vector2[] newUVs = new Vector2[6];

                        if (newUVs == null)
                        {
                            error = true;
                        }

                        else
                        {
                            // These values are in sheet pixels, apart from the world units above.
                            // Only columnOffset and rowOffset carry over from the placement
                            // arithmetic.
                            float pixelXOffset = 0;
                            float pixelYOffset = 0;

                            float workPixelsX;
                            float workPixelsY;

                            // The same parity rule as oddXNudge, measured in pixels: with
                            // reference column 15, every even column moves up the image by 65.125
                            // pixels.
                            float oddXPixelsNudge = 0;

                            // start by calculating the center of the hex we're at, figure out based on this being an 'even' or 'odd' column
                            if (workHexLoc.column % 2 == 0 && refHexAColumn % 2 == 1)
                            {
                                oddXPixelsNudge = (refHexHeightPixelsOriginal / 2) * (-1);
                            }
                            else if (workHexLoc.column % 2 == 1 && refHexAColumn % 2 == 0)
                            {
                                oddXPixelsNudge = (refHexHeightPixelsOriginal / 2);
                            }

                            // calcualte the offset using the resolution being used (i.e. width of each hex when on the texture)
                            pixelXOffset = refHexAXPixelsOffsetOriginal + columnOffset * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
                            // Reference hex A gives (1682.25, 4181), and entry 3 of its UVs is
                            // about (0.1659, 0.5228). Column 1, row 1 gives 1682.25 - 14 x 113.25
                            // = 96.75 and 4181 - 15 x 130.25 = 2227.25.
                            pixelYOffset = refHexAYPixelsOffsetOriginal + rowOffset * refHexHeightPixelsOriginal + oddXPixelsNudge;

                            // put in the center of the coordinate
                            newUVs[3] = new Vector2(pixelXOffset / mapPixelsXOriginal, (mapPixelsYOriginal - pixelYOffset) / mapPixelsYOriginal);

                            // Measured from the starting corner stored in entry 3, the six UV
                            // points trace a hexagon with a flat top and bottom. Entry 0 is
                            // (+75.5, 0), entry 1 is (+113.25, +65.125), entry 2 is (+75.5,
                            // +130.25), entry 4 is (0, +130.25) and entry 5 is (-37.75, +65.125).
                            // The outline is 151 pixels wide and 130.25 tall, centred at (+37.75,
                            // +65.125). Going around it the entries run 3, 0, 1, 2, 4, 5, so the
                            // array order must match the vertex order of the hexagon prefab's
                            // mesh.
                            workPixelsX = pixelXOffset + ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2 / 3);
                            workPixelsY = pixelYOffset;

                            // put in the top middle point of the hex, third point
                            newUVs[0] = new Vector2(workPixelsX / mapPixelsXOriginal, (mapPixelsYOriginal - workPixelsY) / mapPixelsYOriginal);

                            // One full column step across and half a row down reaches the
                            // outline's widest point on that side.
                            workPixelsX = pixelXOffset + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
                            workPixelsY = pixelYOffset + refHexHeightPixelsOriginal / 2;

                            // put in the top left corner of the hex, second point
                            newUVs[1] = new Vector2(workPixelsX / mapPixelsXOriginal, (mapPixelsYOriginal - workPixelsY) / mapPixelsYOriginal);

                            // Two thirds of a column step across and a full row down gives the far
                            // end of the edge opposite entries 3 and 0.
                            workPixelsX = pixelXOffset + ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2 / 3);
                            workPixelsY = pixelYOffset + refHexHeightPixelsOriginal;

                            // put in the bottom left corner of the hex, first point
                            newUVs[2] = new Vector2(workPixelsX / mapPixelsXOriginal, (mapPixelsYOriginal - workPixelsY) / mapPixelsYOriginal);

                            // One full row straight below the starting corner gives the other end
                            // of that opposite edge.
                            workPixelsX = pixelXOffset;
                            workPixelsY = pixelYOffset + refHexHeightPixelsOriginal;

                            // put in the bottom middle point of the hex, fifth point
                            newUVs[4] = new Vector2(workPixelsX / mapPixelsXOriginal, (mapPixelsYOriginal - workPixelsY) / mapPixelsYOriginal);

                            // A third of a column step back past the starting corner, half a row
                            // down, gives the widest point on this side. That makes the span
                            // 113.25 + 37.75 = 151 pixels.
                            workPixelsX = pixelXOffset - ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) / 3);
                            workPixelsY = pixelYOffset + refHexHeightPixelsOriginal / 2;

                            // put in the bottom right corner of the hex, sixth point
                            newUVs[5] = new Vector2(workPixelsX / mapPixelsXOriginal, (mapPixelsYOriginal - workPixelsY) / mapPixelsYOriginal);

                            // MeshFilter.mesh gives this object its own mesh instance, so
                            // rewriting its uv leaves the prefab's shared mesh and the other
                            // hexagons unchanged.
                            Mesh mesh = workHexObject.GetComponent<MeshFilter>().mesh;

                            if (mesh == null)
                            {
                                // A null mesh ends the loop, and this hexagon keeps the UVs it
                                // came with.
                                error = true;
                            }
                            else
                            {
                                // Unity accepts a uv array only when its length equals the mesh's
                                // vertex count, so this six-entry array needs a hexagon mesh with
                                // exactly six vertices.
                                mesh.uv = newUVs;
                            }
                        }
                    }
                }
            }

            // ---- DRAW THE BASE ------

            if (!error && theBaseObject != null)
            {
                // -------- TRANSLATE THE DIMENSIONS ---------

                float mapHeight = ((maxRow - firstRow + 1) * refHexHeight) + refHexHeight / 2;
                // mapHeight is 34 x 6.93 + 3.465 = 239.085, and mapWidth is 30 x 6 + 2 = 182.
                float mapWidth = ((lastColumn - firstColumn + 1) * (refHexBXOffset - refHexAXOffset)) + (refHexBXOffset - refHexAXOffset) / 3;

                // Translate moves the base relative to its current position, so every call shifts
                // it again. From the origin, with zero map offsets, it moves to (119.5425, 0, 89):
                // half of mapHeight on X, and half of mapWidth less a third of a column step on Z.
                theBaseObject.transform.Translate(mapHeight / 2 + mapXOffset, 0, mapWidth / 2 - (refHexBXOffset - refHexAXOffset) / 3 + mapZOffset, Space.World);

                // The base is made one row and two thirds of a column step larger than the map:
                // 239.085 + 6.93 = 246.015 and 182 + 4 = 186.
                float workHeight = mapHeight + refHexHeight;
                float workWidth = mapWidth + (refHexBXOffset - refHexAXOffset) * 2 / 3;

                // localScale is replaced outright, not multiplied. With the sizes above it becomes
                // (12300.75, 9300, 50), with every component scaled by the same factor of 50.
                theBaseObject.transform.localScale = new Vector3((workHeight * 50), (workWidth * 50), 50);
            }

            // ---- DRAW THE MAP PANEL ------

            if (!error && theMapPanelObject != null)
            {
                // The panel moves by a fixed (32.75, 0, 6) plus the map offsets, measured from
                // where it already is, and then turns 90 degrees about its local Z axis. Like the
                // base, repeated calls keep adding to both.
                theMapPanelObject.transform.Translate(32.75f + mapXOffset, 0, 6 + mapZOffset, Space.World);

                theMapPanelObject.transform.Rotate(0, 0, 90);
            }
        }

        return error;
    }

    /// <summary>
    /// Returns the centre of any hex through coordX and coordY, in this map's own units. It uses
    /// the placement steps from Generate3DMap but leaves out mapXOffset and mapZOffset. coordX is
    /// the column-direction value, which becomes world Z when placed, and coordY is the
    /// row-direction value, which becomes world X. No range check is made, and the result is always
    /// false.
    /// </summary>
    public override bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY)
    {
        bool error = false;

        // Both outputs are reset first, so no value from the caller survives into the result.
        coordX = 0;
        coordY = 0;

        float xOffsetFinal = 0;
        float yOffsetFinal = 0;

        // zero out the xCoordOriginal and yCoordOriginal variables and set it to which column/row the hex is located at
        int columnOffset = column - refHexAColumn;
        int rowOffset = row - refHexARow;

        // if the x coordinate from the reference coordinate changes an odd number, then fudge the nudge the other way
        float oddXNudge = 0;
        // Parity is read from the column argument. For a negative odd column, the C# % operator
        // gives -1, which matches neither branch, so such columns get no nudge. Negative even
        // columns still give 0 and are nudged.
        if (column % 2 == 0 && refHexAColumn % 2 == 1)
        {
            oddXNudge = (refHexHeight / 2) * (-1);
        }
        else if (column % 2 == 1 && refHexAColumn % 2 == 0)
        {
            oddXNudge = (refHexHeight / 2);
        }

        xOffsetFinal = refHexAXOffset + columnOffset * (refHexBXOffset - refHexAXOffset);
        yOffsetFinal = refHexAYOffset + rowOffset * refHexHeight + oddXNudge;
        xOffsetFinal += (refHexBXOffset - refHexAXOffset) / 3;
        // Worked for column 30, row 34: x = 84 + 15 x 6 + 2 = 176, and y = 107.415 + 18 x 6.93 -
        // 3.465 + 3.465 = 232.155.
        yOffsetFinal += (refHexHeight / 2);

        coordX = xOffsetFinal;
        coordY = yOffsetFinal;

        return error;
    }

    // west map has 1 sheet, complete, 30 columns of 34 rows
    // there are 1 and 1/2 columns worth of black hexes on either side of the top, and the exterior edge boundary of the columns of the map is staggered
    // west map has a reference hex location at row 15, column 16 with Highland Clan Road coming into the hex side at a bit less than 45 degree angle

    // Adjacent hex location offsets for a hex map that has the bottom of the map on odd numbered columns that have the 'point' hex sides pointing up and down
    //   and the tops of the map, with even numbered columns pointing the way described above
    //
    //          1   2
    //      3 6 x x x x 4
    //      5   x x   5
    //        4 x x 3
    //            6
    //
    // The upper left hex face vertex is the origin -- the upper left hex corner, is the [0, 0]. The units are hex lengths and are used in the UI relative mouse behavior

    public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap)
    {
        // Gives every hex in hexLocList an adjHexLocList of exactly six slots, one per direction.
        // Slot 0 is the same column one row up, 1 the next column's upper neighbour, 2 the next
        // column's lower neighbour, 3 the same column one row down, 4 the previous column's lower
        // neighbour and 5 the previous column's upper neighbour; "up" means a lower row number. A
        // slot holds null when no face is found, so a missing neighbour never shifts the other
        // slots. Always returns false.
        bool error = false;

        int[] oddColumnOffsetsCol = new int[6] { 0, 1, 1, 0, -1, -1 };
        // In placement, odd columns sit half a row further toward higher rows than even ones. An
        // odd-column hex at row r therefore touches rows r and r + 1 in each neighbouring column.
        // For example, column 15, row 16 gets 15/15, 16/16, 16/17, 15/17, 14/17 and 14/16.
        int[] oddColumnOffsetsRow = new int[6] { -1, 0, 1, 1, 1, 0 };

        // The column offsets repeat the odd table exactly; only the row offsets depend on parity.
        int[] evenColumnOffsetsCol = new int[6] { 0, 1, 1, 0, -1, -1 };
        // An even-column hex at row r touches rows r - 1 and r. Column 16, row 16 gets 16/15,
        // 17/15, 17/16, 16/17, 15/16 and 15/15. Its slot 4 points at 15/16, and 15/16's slot 1
        // points back at 16/16, so the two tables agree in both directions.
        int[] evenColumnOffsetsRow = new int[6] { -1, -1, 0, 1, 0, -1 };

        if (hexLocList != null && hexLocList.Count > 0)
        {
            // loop through list of hex locations
            for (int i = 0; i < hexLocList.Count; ++i)
            {
                HexLocation workHexLoc = (HexLocation)hexLocList[i];

                int[] curColumnOffsetsCol = oddColumnOffsetsCol;
                int[] curColumnOffsetsRow = oddColumnOffsetsRow;
                // Parity comes from the hex's own column. This matches the placement nudge only
                // because reference column 15 is odd, since placement nudges the columns whose
                // parity differs from the reference.
                if (workHexLoc.column % 2 == 0)
                {
                    curColumnOffsetsCol = evenColumnOffsetsCol;
                    curColumnOffsetsRow = evenColumnOffsetsRow;
                }

                ArrayList workHexLocList = null;

                for (int j = 0; j < 6; ++j)
                {
                    int workCheckColumn = workHexLoc.column + curColumnOffsetsCol[j];
                    int workCheckRow = workHexLoc.row + curColumnOffsetsRow[j];

                    HexLocation workCheckHexLoc = null;

                    // Neighbours are found through face components rather than by searching
                    // hexLocList, and the HexLocation comes from the face's hexLoc. In this class,
                    // hexLoc is assigned only in Generate3DMap.
                    HexFaceInterface workCheckIntf = theMultiSheetHexMap.GetHexFaceInterface(id, workCheckColumn, workCheckRow);

                    if (workCheckIntf != null)
                    {
                        workCheckHexLoc = workCheckIntf.hexLoc;
                    }

                    // The list is created on the first direction, so every hex gets a fresh
                    // six-entry list that replaces any earlier adjHexLocList.
                    if (workHexLocList == null)
                    {
                        workHexLocList = new ArrayList();
                    }

                    if (workHexLocList != null)
                    {
                        workHexLocList.Add(workCheckHexLoc);
                    }
                }

                workHexLoc.adjHexLocList = workHexLocList;
            }
        }

        return error;
    }

    // west map hex ridges
    public override bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap)
    {
        // Each call passes this map's id and four integers to MakeHexFaceRidge. Every first
        // integer lies within 1 to 30 and every second within 1 to 34, the column and row ranges
        // set in the constructor. Only the final call's result is returned, and the results of the
        // earlier calls are not examined.
        theMultiSheetHexMap.MakeHexFaceRidge(id, 2, 13, 1, 17);		//A1303
        theMultiSheetHexMap.MakeHexFaceRidge(id, 11, 16, 2, 15);	//A1507
        theMultiSheetHexMap.MakeHexFaceRidge(id, 12, 17, 1, 15);	//A1609

        // illustration 13.9, black area
        theMultiSheetHexMap.MakeHexFaceRidge(id, 14, 28, 3, 13);	//A1304
        // This call and the next share the leading pair 14, 29 and differ in the third value (2,
        // then 3). The same pattern repeats for 16, 31, so one leading pair can be passed more
        // than once.
        theMultiSheetHexMap.MakeHexFaceRidge(id, 14, 29, 2, 13);	//A1305
        theMultiSheetHexMap.MakeHexFaceRidge(id, 14, 29, 3, 13);	//A1405
        theMultiSheetHexMap.MakeHexFaceRidge(id, 14, 30, 2, 13);	//A1304
        theMultiSheetHexMap.MakeHexFaceRidge(id, 16, 30, 3, 13);	//A2204
        theMultiSheetHexMap.MakeHexFaceRidge(id, 16, 31, 2, 13);	//A2205
        theMultiSheetHexMap.MakeHexFaceRidge(id, 16, 31, 3, 13);	//A2305
        theMultiSheetHexMap.MakeHexFaceRidge(id, 23, 29, 3, 13);	//A1801
        theMultiSheetHexMap.MakeHexFaceRidge(id, 25, 33, 3, 12);	//A2003
        theMultiSheetHexMap.MakeHexFaceRidge(id, 29, 19, 3, 14);	//A1314
        return theMultiSheetHexMap.MakeHexFaceRidge(id, 29, 20, 2, 14);	//A2114
    }
}
