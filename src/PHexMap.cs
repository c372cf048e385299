/*
 * Describes one hex map sheet of 76 columns by 25 rows: the constructor sets fixed reference
 * numbers, and Initialise passes a hard-coded table of hexes to MakeHex. Initialise has to run
 * first, because the constructor leaves hexLocList null and both Generate3DMap and
 * GenerateAdjHexLocLists do nothing while it is null or empty. Generate3DMap uses two reference
 * hexes to turn each column and row into world positions and into pixel positions on the source
 * map image. It then places a stack and a textured hexagon for each hex and links each HexLocation
 * with its face both ways. GenerateAdjHexLocLists reads that link back through
 * theMultiSheetHexMap, and GenerateRidges also goes through it; both pass this sheet's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using UnityEngine;

/// <summary>
/// Sheet-specific subclass of HexMap. It overrides Initialise, Generate3DMap,
/// CalcRelativeCoordForHex, GenerateAdjHexLocLists and GenerateRidges, and the geometry fields it
/// sets are inherited from the base. Column parity drives the layout: even columns sit half a hex
/// nearer row 0 on the row axis than odd ones, and the same parity picks which neighbour offset
/// lists a hex uses.
/// </summary>
public class PHexMap : HexMap
{

    /* Hex B is for column increase. Hex A is for row increase. */

    /*************************************************************************
     Function:      PHexMap

     Description:   Constructor

     Parameters:    None

     Returned:      None
    *************************************************************************/
    public PHexMap() : base()
    {

        // id is passed to every GetHexFaceInterface and MakeHexFaceRidge call to name this sheet
        // to theMultiSheetHexMap, so whatever value it holds when those methods run is the one
        // they use.
        id = ""; /* Will be overridden in sprataly. */
        // Both map offsets are zero on this sheet, so every world position, base placement and
        // panel placement in Generate3DMap comes from the hex arithmetic alone. The offsets affect
        // world placement only, never the pixel or UV values.
        mapXOffset = 0f;
        mapZOffset = 0f;
        // Generate3DMap reads firstColumn, lastColumn, firstRow and maxRow only when sizing the
        // base object, which it sizes for 76 columns and 25 rows.
        firstColumn = 1;
        lastColumn = 76;
        firstRow = 1;
        // Columns 1 to 9 in Initialise stop at row 22, while columns 10 to 76 reach row 25. maxRow
        // describes the longer columns, and the base is sized as if every column had 25 rows.
        maxRow = 25;
        /* First part of normal orientation */
        refHexAColumn = 37;
        // Hex A at column 37, row 12 anchors every position: Generate3DMap and
        // CalcRelativeCoordForHex measure colDiff and rowDiff from it. Column 37 is odd, and that
        // decides which columns get the half-hex shift: even ones, by −3.465 world units and
        // −62.375 pixels.
        refHexARow = 12;
        // These two values are the pixel position in the source image that becomes UV vertex 3 of
        // hex A. Every other hex's pixel position is counted from here, in steps of 108 pixels per
        // column and 124.75 pixels per row.
        refHexAXPixelsOffsetOriginal = 3967;
        refHexAYPixelsOffsetOriginal = 1454;
        // Column-axis world offset of hex A: 6 units per column with column 1 at 0, so 6 × 36 =
        // 216.
        refHexAXOffset = 6 * (refHexAColumn - 1);
        // Row-axis offset of hex A: 6.93 × 11 = 76.23, plus 3.465 (half of 6.93) because hex A's
        // column is odd and odd columns sit half a hex further along the row axis than even ones.
        // The total is 79.695; it is computed in double and cast to float.
        refHexAYOffset = (float)(6.93 * (refHexARow - 1) + 3.465);
        // Hex B is one column to the right of hex A in the same row. The code uses the differences
        // between the B and A values as per-column steps.
        refHexBColumn = 38;
        refHexBRow = 12;
        // The pixel step per column is 4075 − 3967 = 108. B's pixel row value, 1392, is 62 less
        // than A's. That is close to half of refHexHeightPixelsOriginal (62.375), matching the
        // half-hex shift of an even column.
        refHexBXPixelsOffsetOriginal = 4075;
        refHexBYPixelsOffsetOriginal = 1392;
        // 6 × 37 = 222, so refHexBXOffset − refHexAXOffset is 6. Every position and size
        // calculation uses this as the world step per column.
        refHexBXOffset = 6 * (refHexBColumn - 1);
        // 6.93 × 11 = 76.23, which is 3.465 less than hex A's row offset, matching B's even
        // column.
        refHexBYOffset = (float)(6.93 * (refHexBRow - 1));
        // World height of one hex along the row axis, used as the per-row step. A regular
        // flat-topped hexagon whose columns step 6 apart is 8 wide and about 6.928 high, so 6.93
        // agrees with the column step to rounding.
        refHexHeight = 6.93f;
        // Pixel height of one hex in the source image. Since 124.75 / 6.93 ≈ 18.00 and 108 / 6 =
        // 18, both axes map the image at about 18 pixels per world unit.
        refHexHeightPixelsOriginal = 124.75f;
        mapPixelsX = 8192;
        mapPixelsY = 4096;
        // Width and height of the source image in pixels. Generate3DMap divides pixel positions by
        // these to get UVs between 0 and 1; for example, pixel x 79 becomes 79 / 8350 ≈ 0.0095.
        mapPixelsXOriginal = 8350;
        mapPixelsYOriginal = 3226;
        // hexLocList stays null until Initialise runs, and until then Generate3DMap and
        // GenerateAdjHexLocLists skip all their work.
        hexLocList = null;
    }

    /*************************************************************************
     Function:      Initialise

     Description:   Set up the hex map.

     Parameters:    None

     Returned:      false if successful, or true if an error was
                     reported.
    *************************************************************************/
    public override bool Initialise()
    {
        // Builds the sheet's hex table: a new ArrayList, then one MakeHex call per hex in column
        // order, with rows ascending inside each column. Columns 1 to 9 run to row 22 and columns
        // 10 to 76 to row 25, giving 9 × 22 + 67 × 25 = 1873 calls.
        bool err = false;

        // A new list is made on every call, so running Initialise again replaces any list from an
        // earlier run instead of keeping it.
        hexLocList = new ArrayList();
        if (hexLocList == null)
        {
            err = true;
        }
        else
        {
            // Each call passes column, row, a whole number and a terrain string. The string holds
            // names separated by colons, and a name can contain a space, as Sloping Ground does
            // further down, so only the colon separates names. Column 1 is odd like hex A, so its
            // hexes land at column-axis 2 and row-axis 6.93 × row in Generate3DMap.
            err = MakeHex(1, 1, 3, "Clear");
            err = MakeHex(1, 2, 4, "Clear");
            err = MakeHex(1, 3, 3, "Clear:River");
            err = MakeHex(1, 4, 3, "Clear:River");
            err = MakeHex(1, 5, 4, "Clear");
            err = MakeHex(1, 6, 5, "Clear");
            err = MakeHex(1, 7, 5, "Clear");
            err = MakeHex(1, 8, 5, "Clear");
            err = MakeHex(1, 9, 5, "Clear");
            err = MakeHex(1, 10, 5, "Clear");
            err = MakeHex(1, 11, 5, "Clear");
            err = MakeHex(1, 12, 6, "Clear:Road");
            err = MakeHex(1, 13, 4, "Clear");
            err = MakeHex(1, 14, 4, "Clear");
            err = MakeHex(1, 15, 3, "Clear");
            err = MakeHex(1, 16, 2, "Clear:River");
            err = MakeHex(1, 17, 2, "Clear:River");
            err = MakeHex(1, 18, 2, "Clear");
            err = MakeHex(1, 19, 2, "Clear");
            err = MakeHex(1, 20, 3, "Clear");
            err = MakeHex(1, 21, 3, "Clear:Stream");
            err = MakeHex(1, 22, 3, "Clear:Stream");
            // Column 2 is even, so against odd reference column 37 its hexes take the −3.465
            // row-axis shift. (2, 1) ends at row-axis 3.465, against 6.93 for (1, 1), and at
            // column-axis 8, against 2. Its neighbours come from the A offset lists.
            err = MakeHex(2, 1, 3, "Clear");
            err = MakeHex(2, 2, 4, "Clear");
            err = MakeHex(2, 3, 3, "Clear:River");
            err = MakeHex(2, 4, 4, "Clear:River");
            err = MakeHex(2, 5, 5, "Clear");
            err = MakeHex(2, 6, 5, "Clear");
            err = MakeHex(2, 7, 6, "Clear");
            err = MakeHex(2, 8, 5, "Clear");
            err = MakeHex(2, 9, 5, "Clear");
            err = MakeHex(2, 10, 5, "Clear");
            err = MakeHex(2, 11, 6, "Clear");
            err = MakeHex(2, 12, 6, "Clear");
            err = MakeHex(2, 13, 5, "Clear:Road");
            err = MakeHex(2, 14, 5, "Clear");
            err = MakeHex(2, 15, 4, "Clear");
            err = MakeHex(2, 16, 3, "Woods");
            err = MakeHex(2, 17, 2, "Woods:River");
            err = MakeHex(2, 18, 2, "Clear:River");
            err = MakeHex(2, 19, 2, "Clear");
            err = MakeHex(2, 20, 2, "Clear");
            err = MakeHex(2, 21, 3, "Clear");
            err = MakeHex(2, 22, 3, "Clear:Stream");
            // Column 3 is odd like hex A, so it gets no half-hex shift: (3, r) lands at
            // column-axis 14 and row-axis 6.93 × r. Its image position starts at pixel x 108 × 3 −
            // 29 = 295.
            err = MakeHex(3, 1, 3, "Clear:Road");
            err = MakeHex(3, 2, 3, "Clear:River");
            err = MakeHex(3, 3, 4, "Clear:River");
            err = MakeHex(3, 4, 5, "Clear");
            err = MakeHex(3, 5, 6, "Clear");
            err = MakeHex(3, 6, 6, "Clear");
            err = MakeHex(3, 7, 5, "Clear");
            err = MakeHex(3, 8, 5, "Clear");
            err = MakeHex(3, 9, 5, "Clear");
            err = MakeHex(3, 10, 6, "Clear");
            err = MakeHex(3, 11, 6, "Woods");
            err = MakeHex(3, 12, 6, "Clear:Road");
            err = MakeHex(3, 13, 4, "Clear");
            err = MakeHex(3, 14, 4, "Clear");
            err = MakeHex(3, 15, 4, "Clear");
            err = MakeHex(3, 16, 2, "Woods:River");
            err = MakeHex(3, 17, 2, "Clear:River");
            err = MakeHex(3, 18, 2, "Clear");
            err = MakeHex(3, 19, 3, "Clear");
            err = MakeHex(3, 20, 4, "Clear");
            err = MakeHex(3, 21, 4, "Clear");
            err = MakeHex(3, 22, 4, "Clear");
            err = MakeHex(4, 1, 3, "Clear:River");
            // A terrain string can carry several names; this one has four. The first name varies
            // (Clear, Woods, Town and Orchard appear), and later names add features such as Road,
            // Ford, River, Stream and Sloping Ground.
            err = MakeHex(4, 2, 3, "Clear:Road:Ford:River");
            err = MakeHex(4, 3, 4, "Clear:Road:Ford:River:Stream");
            err = MakeHex(4, 4, 5, "Clear");
            err = MakeHex(4, 5, 6, "Clear");
            err = MakeHex(4, 6, 5, "Clear");
            err = MakeHex(4, 7, 5, "Clear");
            err = MakeHex(4, 8, 5, "Clear");
            err = MakeHex(4, 9, 5, "Clear");
            err = MakeHex(4, 10, 5, "Clear");
            err = MakeHex(4, 11, 6, "Clear");
            err = MakeHex(4, 12, 6, "Clear");
            err = MakeHex(4, 13, 5, "Clear:Road");
            err = MakeHex(4, 14, 5, "Clear");
            err = MakeHex(4, 15, 5, "Clear");
            err = MakeHex(4, 16, 3, "Woods:River");
            err = MakeHex(4, 17, 2, "Clear:River");
            err = MakeHex(4, 18, 5, "Clear");
            err = MakeHex(4, 19, 5, "Clear");
            err = MakeHex(4, 20, 4, "Clear");
            // Sloping Ground contains a space inside one name. The colon is still the only
            // separator between Clear and Sloping Ground.
            err = MakeHex(4, 21, 6, "Clear:Sloping Ground");
            err = MakeHex(4, 22, 6, "Clear:Sloping Ground");
            err = MakeHex(5, 1, 5, "Woods:Sloping Ground:River");
            err = MakeHex(5, 2, 5, "Clear:Sloping Ground:River:Stream");
            err = MakeHex(5, 3, 4, "Clear:Road:Stream");
            err = MakeHex(5, 4, 6, "Clear:Road:Stream");
            err = MakeHex(5, 5, 6, "Clear");
            err = MakeHex(5, 6, 5, "Clear");
            err = MakeHex(5, 7, 5, "Clear");
            err = MakeHex(5, 8, 5, "Clear");
            err = MakeHex(5, 9, 5, "Clear");
            err = MakeHex(5, 10, 6, "Clear");
            err = MakeHex(5, 11, 6, "Clear");
            err = MakeHex(5, 12, 5, "Clear:Road");
            err = MakeHex(5, 13, 5, "Clear");
            err = MakeHex(5, 14, 5, "Clear");
            err = MakeHex(5, 15, 4, "Woods:River");
            err = MakeHex(5, 16, 2, "Clear:River");
            err = MakeHex(5, 17, 5, "Clear");
            err = MakeHex(5, 18, 6, "Clear");
            err = MakeHex(5, 19, 6, "Clear");
            err = MakeHex(5, 20, 6, "Clear");
            err = MakeHex(5, 21, 8, "Clear");
            err = MakeHex(5, 22, 6, "Clear");
            // Column 6 is even: column-axis 6 × 6 − 4 = 32, and pixel x 108 × 6 − 29 = 619. Its
            // last hex here, row 22, sits at row-axis 6.93 × 22 − 3.465 = 148.995.
            err = MakeHex(6, 1, 8, "Woods");
            err = MakeHex(6, 2, 7, "Woods");
            err = MakeHex(6, 3, 6, "Clear:Stream");
            err = MakeHex(6, 4, 5, "Clear:Stream");
            err = MakeHex(6, 5, 5, "Clear:Road:Stream");
            err = MakeHex(6, 6, 6, "Clear");
            err = MakeHex(6, 7, 6, "Clear");
            err = MakeHex(6, 8, 5, "Clear");
            err = MakeHex(6, 9, 5, "Clear");
            err = MakeHex(6, 10, 6, "Clear");
            err = MakeHex(6, 11, 6, "Clear");
            err = MakeHex(6, 12, 5, "Clear:Road");
            err = MakeHex(6, 13, 5, "Clear");
            err = MakeHex(6, 14, 4, "Clear");
            err = MakeHex(6, 15, 3, "Clear:River");
            err = MakeHex(6, 16, 2, "Clear:River");
            err = MakeHex(6, 17, 3, "Clear");
            err = MakeHex(6, 18, 4, "Clear");
            err = MakeHex(6, 19, 5, "Clear");
            err = MakeHex(6, 20, 6, "Clear");
            err = MakeHex(6, 21, 7, "Clear");
            err = MakeHex(6, 22, 7, "Clear:Road");
            err = MakeHex(7, 1, 9, "Woods");
            err = MakeHex(7, 2, 6, "Woods");
            err = MakeHex(7, 3, 6, "Clear");
            err = MakeHex(7, 4, 5, "Clear:Stream");
            err = MakeHex(7, 5, 5, "Clear:Road:Stream");
            err = MakeHex(7, 6, 6, "Clear:Road");
            err = MakeHex(7, 7, 6, "Clear");
            err = MakeHex(7, 8, 5, "Clear");
            err = MakeHex(7, 9, 5, "Clear");
            err = MakeHex(7, 10, 6, "Clear");
            err = MakeHex(7, 11, 6, "Clear");
            err = MakeHex(7, 12, 5, "Clear:Road");
            err = MakeHex(7, 13, 4, "Clear");
            err = MakeHex(7, 14, 4, "Clear");
            err = MakeHex(7, 15, 3, "Clear:River");
            err = MakeHex(7, 16, 2, "Clear:River");
            err = MakeHex(7, 17, 2, "Clear:River");
            err = MakeHex(7, 18, 5, "Clear");
            err = MakeHex(7, 19, 6, "Clear");
            err = MakeHex(7, 20, 6, "Clear:Road");
            err = MakeHex(7, 21, 8, "Clear:Road");
            err = MakeHex(7, 22, 7, "Clear");
            err = MakeHex(8, 1, 9, "Woods");
            err = MakeHex(8, 2, 8, "Woods");
            err = MakeHex(8, 3, 6, "Clear");
            err = MakeHex(8, 4, 5, "Clear");
            err = MakeHex(8, 5, 5, "Clear:Stream");
            err = MakeHex(8, 6, 6, "Clear");
            err = MakeHex(8, 7, 6, "Clear:Road");
            err = MakeHex(8, 8, 5, "Clear:Road");
            err = MakeHex(8, 9, 5, "Clear:Road");
            err = MakeHex(8, 10, 6, "Clear");
            err = MakeHex(8, 11, 6, "Clear");
            err = MakeHex(8, 12, 5, "Clear:Road");
            err = MakeHex(8, 13, 5, "Clear");
            err = MakeHex(8, 14, 5, "Clear");
            err = MakeHex(8, 15, 4, "Clear");
            err = MakeHex(8, 16, 2, "Clear:River");
            err = MakeHex(8, 17, 2, "Clear:River");
            err = MakeHex(8, 18, 2, "Clear:River");
            err = MakeHex(8, 19, 4, "Clear:Road");
            err = MakeHex(8, 20, 6, "Clear:Road");
            err = MakeHex(8, 21, 6, "Clear");
            err = MakeHex(8, 22, 6, "Clear:Road");
            err = MakeHex(9, 1, 9, "Woods");
            err = MakeHex(9, 2, 6, "Clear");
            err = MakeHex(9, 3, 6, "Clear");
            err = MakeHex(9, 4, 5, "Clear");
            err = MakeHex(9, 5, 6, "Clear");
            err = MakeHex(9, 6, 6, "Clear");
            err = MakeHex(9, 7, 6, "Clear");
            err = MakeHex(9, 8, 6, "Clear:Road");
            err = MakeHex(9, 9, 6, "Clear:Road");
            err = MakeHex(9, 10, 6, "Clear:Road");
            err = MakeHex(9, 11, 6, "Woods:Road");
            err = MakeHex(9, 12, 6, "Woods");
            err = MakeHex(9, 13, 5, "Clear");
            err = MakeHex(9, 14, 4, "Clear");
            err = MakeHex(9, 15, 3, "Clear");
            err = MakeHex(9, 16, 4, "Clear");
            err = MakeHex(9, 17, 2, "Clear:River");
            err = MakeHex(9, 18, 2, "Clear:Road:Ford:River");
            err = MakeHex(9, 19, 3, "Clear:River");
            err = MakeHex(9, 20, 6, "Clear");
            err = MakeHex(9, 21, 7, "Clear");
            // (9, 22) is the last hex of column 9. Column 9 is odd, so it uses the B lists: its
            // bottom neighbour (9, 23) gets no MakeHex call in this table, but its bottom-right
            // neighbour (10, 23) does.
            err = MakeHex(9, 22, 7, "Clear:Road");
            // Column 10 is the first with rows 23 to 25. Being even, (10, 23) asks for its
            // top-left neighbour at (9, 22), which exists here, and its bottom-left at (9, 23),
            // which does not, so that entry depends on what theMultiSheetHexMap returns.
            err = MakeHex(10, 1, 9, "Woods");
            err = MakeHex(10, 2, 8, "Woods");
            err = MakeHex(10, 3, 6, "Clear");
            err = MakeHex(10, 4, 6, "Clear");
            err = MakeHex(10, 5, 5, "Clear");
            err = MakeHex(10, 6, 6, "Clear");
            err = MakeHex(10, 7, 6, "Clear:Road");
            err = MakeHex(10, 8, 6, "Clear:Road");
            err = MakeHex(10, 9, 6, "Clear");
            err = MakeHex(10, 10, 6, "Clear");
            err = MakeHex(10, 11, 6, "Woods:Road");
            err = MakeHex(10, 12, 5, "Woods:Road");
            err = MakeHex(10, 13, 5, "Woods");
            err = MakeHex(10, 14, 5, "Clear");
            err = MakeHex(10, 15, 4, "Clear");
            err = MakeHex(10, 16, 4, "Clear");
            err = MakeHex(10, 17, 4, "Clear:Road");
            err = MakeHex(10, 18, 3, "Clear:Road:Ford:River");
            err = MakeHex(10, 19, 2, "Clear:River");
            err = MakeHex(10, 20, 4, "Woods:Sloping Ground:River");
            err = MakeHex(10, 21, 7, "Clear");
            err = MakeHex(10, 22, 7, "Clear:Road");
            err = MakeHex(10, 23, 6, "Clear");
            err = MakeHex(10, 24, 6, "Clear:Stream");
            // (10, 25) is on maxRow. It sits at row-axis 6.93 × 25 − 3.465 = 169.785, and its
            // bottom neighbour (10, 26) lies past the last row.
            err = MakeHex(10, 25, 6, "Woods:Stream");
            err = MakeHex(11, 1, 9, "Clear");
            err = MakeHex(11, 2, 7, "Clear");
            err = MakeHex(11, 3, 6, "Clear");
            err = MakeHex(11, 4, 5, "Clear");
            err = MakeHex(11, 5, 6, "Clear:Road");
            err = MakeHex(11, 6, 7, "Clear:Road");
            err = MakeHex(11, 7, 6, "Clear");
            err = MakeHex(11, 8, 6, "Clear");
            err = MakeHex(11, 9, 7, "Clear");
            err = MakeHex(11, 10, 6, "Clear");
            err = MakeHex(11, 11, 5, "Woods");
            err = MakeHex(11, 12, 5, "Clear:Road");
            err = MakeHex(11, 13, 4, "Woods:Road");
            err = MakeHex(11, 14, 4, "Clear");
            err = MakeHex(11, 15, 4, "Clear");
            err = MakeHex(11, 16, 4, "Clear:Road");
            err = MakeHex(11, 17, 3, "Clear");
            err = MakeHex(11, 18, 3, "Clear");
            err = MakeHex(11, 19, 2, "Clear:River");
            err = MakeHex(11, 20, 4, "Woods:Sloping Ground:River");
            err = MakeHex(11, 21, 7, "Clear");
            err = MakeHex(11, 22, 7, "Clear:Road");
            err = MakeHex(11, 23, 7, "Clear");
            err = MakeHex(11, 24, 6, "Clear:Stream");
            err = MakeHex(11, 25, 6, "Woods:Stream");
            err = MakeHex(12, 1, 9, "Woods");
            err = MakeHex(12, 2, 7, "Clear");
            err = MakeHex(12, 3, 6, "Clear");
            err = MakeHex(12, 4, 6, "Clear:Road");
            err = MakeHex(12, 5, 6, "Clear:Road");
            err = MakeHex(12, 6, 7, "Clear");
            err = MakeHex(12, 7, 7, "Clear");
            err = MakeHex(12, 8, 6, "Clear");
            err = MakeHex(12, 9, 7, "Clear");
            err = MakeHex(12, 10, 6, "Clear");
            err = MakeHex(12, 11, 5, "Clear");
            err = MakeHex(12, 12, 4, "Clear");
            err = MakeHex(12, 13, 4, "Clear");
            err = MakeHex(12, 14, 4, "Clear:Road");
            err = MakeHex(12, 15, 4, "Clear:Road");
            err = MakeHex(12, 16, 4, "Clear:Road");
            err = MakeHex(12, 17, 3, "Clear");
            err = MakeHex(12, 18, 3, "Clear");
            err = MakeHex(12, 19, 2, "Clear");
            err = MakeHex(12, 20, 2, "Clear:River");
            err = MakeHex(12, 21, 4, "Clear:Sloping Ground:River");
            err = MakeHex(12, 22, 6, "Clear:Road");
            err = MakeHex(12, 23, 7, "Clear");
            err = MakeHex(12, 24, 6, "Clear:Stream");
            err = MakeHex(12, 25, 6, "Clear:Stream");
            err = MakeHex(13, 1, 8, "Clear");
            err = MakeHex(13, 2, 6, "Clear");
            err = MakeHex(13, 3, 6, "Clear:Road");
            err = MakeHex(13, 4, 6, "Clear");
            err = MakeHex(13, 5, 6, "Clear");
            err = MakeHex(13, 6, 7, "Woods");
            err = MakeHex(13, 7, 6, "Clear");
            err = MakeHex(13, 8, 6, "Clear");
            err = MakeHex(13, 9, 6, "Clear");
            err = MakeHex(13, 10, 6, "Clear");
            err = MakeHex(13, 11, 5, "Clear");
            err = MakeHex(13, 12, 5, "Clear");
            err = MakeHex(13, 13, 5, "Clear");
            err = MakeHex(13, 14, 4, "Clear:Road");
            err = MakeHex(13, 15, 4, "Clear:River");
            err = MakeHex(13, 16, 3, "Clear:River");
            err = MakeHex(13, 17, 3, "Clear:River");
            err = MakeHex(13, 18, 2, "Clear:River");
            err = MakeHex(13, 19, 2, "Clear:River");
            err = MakeHex(13, 20, 4, "Clear:Sloping Ground:River");
            err = MakeHex(13, 21, 6, "Clear");
            err = MakeHex(13, 22, 7, "Clear:Road");
            err = MakeHex(13, 23, 6, "Clear");
            err = MakeHex(13, 24, 6, "Clear:Stream");
            err = MakeHex(13, 25, 6, "Clear:Stream");
            err = MakeHex(14, 1, 8, "Clear");
            err = MakeHex(14, 2, 7, "Clear");
            err = MakeHex(14, 3, 6, "Clear:Road");
            err = MakeHex(14, 4, 6, "Clear");
            err = MakeHex(14, 5, 6, "Clear");
            err = MakeHex(14, 6, 6, "Clear");
            err = MakeHex(14, 7, 6, "Clear");
            err = MakeHex(14, 8, 6, "Clear");
            err = MakeHex(14, 9, 6, "Clear");
            err = MakeHex(14, 10, 6, "Clear:Stream");
            err = MakeHex(14, 11, 6, "Clear:Stream");
            err = MakeHex(14, 12, 5, "Clear");
            err = MakeHex(14, 13, 4, "Clear");
            err = MakeHex(14, 14, 4, "Clear:Road");
            err = MakeHex(14, 15, 4, "Clear:River");
            err = MakeHex(14, 16, 2, "Clear:River");
            err = MakeHex(14, 17, 2, "Clear:River");
            err = MakeHex(14, 18, 2, "Clear:River:Stream");
            err = MakeHex(14, 19, 4, "Clear:River:Stream");
            err = MakeHex(14, 20, 5, "Clear:River");
            err = MakeHex(14, 21, 6, "Clear");
            err = MakeHex(14, 22, 6, "Clear:Road");
            err = MakeHex(14, 23, 7, "Clear");
            err = MakeHex(14, 24, 6, "Clear:Stream");
            err = MakeHex(14, 25, 6, "Clear:Stream");
            err = MakeHex(15, 1, 7, "Clear");
            err = MakeHex(15, 2, 6, "Clear");
            err = MakeHex(15, 3, 6, "Clear:Road");
            err = MakeHex(15, 4, 7, "Clear");
            err = MakeHex(15, 5, 6, "Clear");
            err = MakeHex(15, 6, 6, "Clear");
            err = MakeHex(15, 7, 7, "Clear");
            err = MakeHex(15, 8, 6, "Clear");
            err = MakeHex(15, 9, 6, "Clear:Stream");
            err = MakeHex(15, 10, 6, "Clear:Stream");
            err = MakeHex(15, 11, 5, "Clear:Stream");
            err = MakeHex(15, 12, 5, "Clear");
            // Town is used as the first name here, at the same level as the surrounding Clear
            // hexes.
            err = MakeHex(15, 13, 5, "Town:Road");
            err = MakeHex(15, 14, 3, "Clear:River");
            err = MakeHex(15, 15, 2, "Clear:River");
            err = MakeHex(15, 16, 3, "Clear");
            err = MakeHex(15, 17, 4, "Clear:Sloping Ground");
            err = MakeHex(15, 18, 4, "Clear:Sloping Ground:Stream");
            err = MakeHex(15, 19, 4, "Clear:Stream");
            err = MakeHex(15, 20, 5, "Clear");
            err = MakeHex(15, 21, 6, "Clear:Road");
            err = MakeHex(15, 22, 6, "Clear");
            err = MakeHex(15, 23, 7, "Clear");
            err = MakeHex(15, 24, 6, "Clear:Stream");
            err = MakeHex(15, 25, 6, "Clear:Stream");
            err = MakeHex(16, 1, 6, "Clear");
            err = MakeHex(16, 2, 6, "Clear");
            err = MakeHex(16, 3, 7, "Clear:Road");
            err = MakeHex(16, 4, 8, "Clear");
            err = MakeHex(16, 5, 8, "Clear");
            err = MakeHex(16, 6, 7, "Clear");
            err = MakeHex(16, 7, 7, "Clear");
            err = MakeHex(16, 8, 7, "Clear");
            err = MakeHex(16, 9, 7, "Clear");
            err = MakeHex(16, 10, 6, "Clear");
            err = MakeHex(16, 11, 5, "Clear:Stream");
            err = MakeHex(16, 12, 4, "Clear:Stream");
            err = MakeHex(16, 13, 4, "Clear:Road:Stream");
            err = MakeHex(16, 14, 3, "Clear:Road:Ford:River:Stream");
            err = MakeHex(16, 15, 2, "Clear:Road:Ford:River");
            err = MakeHex(16, 16, 4, "Clear:Road");
            err = MakeHex(16, 17, 5, "Clear");
            err = MakeHex(16, 18, 6, "Clear");
            err = MakeHex(16, 19, 5, "Clear:Stream");
            err = MakeHex(16, 20, 5, "Clear:Stream");
            err = MakeHex(16, 21, 6, "Clear");
            err = MakeHex(16, 22, 6, "Clear:Road");
            err = MakeHex(16, 23, 7, "Clear");
            err = MakeHex(16, 24, 7, "Clear");
            err = MakeHex(16, 25, 6, "Clear");
            err = MakeHex(17, 1, 6, "Clear");
            err = MakeHex(17, 2, 6, "Clear:Road");
            err = MakeHex(17, 3, 7, "Clear");
            err = MakeHex(17, 4, 8, "Clear");
            err = MakeHex(17, 5, 8, "Woods");
            err = MakeHex(17, 6, 7, "Clear");
            err = MakeHex(17, 7, 6, "Clear");
            err = MakeHex(17, 8, 6, "Clear");
            err = MakeHex(17, 9, 6, "Clear");
            err = MakeHex(17, 10, 6, "Clear:Stream");
            err = MakeHex(17, 11, 5, "Clear:Stream");
            err = MakeHex(17, 12, 5, "Clear:Road:Stream");
            err = MakeHex(17, 13, 3, "Clear:River:Stream");
            err = MakeHex(17, 14, 2, "Clear:River");
            err = MakeHex(17, 15, 4, "Clear");
            err = MakeHex(17, 16, 4, "Clear:Road");
            err = MakeHex(17, 17, 6, "Clear");
            err = MakeHex(17, 18, 6, "Clear");
            err = MakeHex(17, 19, 6, "Clear:Stream");
            err = MakeHex(17, 20, 6, "Clear:Stream");
            err = MakeHex(17, 21, 6, "Clear:Road");
            err = MakeHex(17, 22, 6, "Clear");
            err = MakeHex(17, 23, 7, "Clear");
            err = MakeHex(17, 24, 7, "Clear");
            err = MakeHex(17, 25, 7, "Clear");
            err = MakeHex(18, 1, 6, "Clear");
            err = MakeHex(18, 2, 6, "Clear");
            err = MakeHex(18, 3, 6, "Clear:Road");
            err = MakeHex(18, 4, 7, "Clear");
            err = MakeHex(18, 5, 8, "Woods");
            err = MakeHex(18, 6, 7, "Clear");
            err = MakeHex(18, 7, 6, "Clear");
            err = MakeHex(18, 8, 6, "Clear");
            err = MakeHex(18, 9, 7, "Clear");
            err = MakeHex(18, 10, 6, "Clear:Stream");
            err = MakeHex(18, 11, 5, "Clear:Stream");
            err = MakeHex(18, 12, 5, "Clear:Stream");
            err = MakeHex(18, 13, 4, "Clear:Road:River:Stream");
            err = MakeHex(18, 14, 2, "Clear:River");
            err = MakeHex(18, 15, 2, "Clear");
            err = MakeHex(18, 16, 3, "Clear");
            err = MakeHex(18, 17, 5, "Clear:Road");
            err = MakeHex(18, 18, 5, "Clear:Road");
            err = MakeHex(18, 19, 6, "Clear:Road");
            err = MakeHex(18, 20, 6, "Clear");
            err = MakeHex(18, 21, 7, "Clear:Road");
            err = MakeHex(18, 22, 7, "Clear");
            err = MakeHex(18, 23, 7, "Clear");
            err = MakeHex(18, 24, 6, "Clear");
            err = MakeHex(18, 25, 6, "Clear");
            err = MakeHex(19, 1, 6, "Clear");
            err = MakeHex(19, 2, 6, "Clear:Road");
            err = MakeHex(19, 3, 8, "Clear");
            err = MakeHex(19, 4, 8, "Clear");
            err = MakeHex(19, 5, 6, "Woods");
            err = MakeHex(19, 6, 6, "Clear");
            err = MakeHex(19, 7, 6, "Clear");
            err = MakeHex(19, 8, 7, "Clear");
            err = MakeHex(19, 9, 6, "Clear");
            err = MakeHex(19, 10, 5, "Clear:Stream");
            err = MakeHex(19, 11, 5, "Clear:Stream");
            err = MakeHex(19, 12, 4, "Clear:Road:Stream");
            err = MakeHex(19, 13, 3, "Clear:River:Stream");
            err = MakeHex(19, 14, 2, "Clear:River");
            err = MakeHex(19, 15, 2, "Clear:River");
            err = MakeHex(19, 16, 3, "Clear:River");
            err = MakeHex(19, 17, 4, "Clear:Sloping Ground:River");
            err = MakeHex(19, 18, 6, "Clear");
            err = MakeHex(19, 19, 6, "Clear:Road");
            err = MakeHex(19, 20, 7, "Clear:Road");
            err = MakeHex(19, 21, 7, "Clear:Road");
            err = MakeHex(19, 22, 6, "Clear");
            err = MakeHex(19, 23, 7, "Clear");
            err = MakeHex(19, 24, 6, "Clear");
            err = MakeHex(19, 25, 6, "Clear:Stream");
            err = MakeHex(20, 1, 6, "Clear");
            err = MakeHex(20, 2, 6, "Clear:Road");
            err = MakeHex(20, 3, 7, "Woods");
            err = MakeHex(20, 4, 8, "Woods");
            err = MakeHex(20, 5, 8, "Woods");
            err = MakeHex(20, 6, 6, "Woods");
            err = MakeHex(20, 7, 6, "Clear");
            err = MakeHex(20, 8, 6, "Clear");
            err = MakeHex(20, 9, 6, "Clear");
            err = MakeHex(20, 10, 6, "Clear");
            err = MakeHex(20, 11, 6, "Clear");
            err = MakeHex(20, 12, 5, "Clear");
            err = MakeHex(20, 13, 4, "Clear:Road");
            err = MakeHex(20, 14, 3, "Clear:River:Stream");
            err = MakeHex(20, 15, 2, "Clear:River:Stream");
            err = MakeHex(20, 16, 2, "Clear:River");
            err = MakeHex(20, 17, 2, "Clear:River");
            err = MakeHex(20, 18, 4, "Clear:Sloping Ground:River");
            err = MakeHex(20, 19, 5, "Clear:River");
            err = MakeHex(20, 20, 6, "Clear");
            err = MakeHex(20, 21, 6, "Clear");
            err = MakeHex(20, 22, 7, "Clear:Road");
            err = MakeHex(20, 23, 6, "Clear:Road");
            err = MakeHex(20, 24, 6, "Clear:Road");
            err = MakeHex(20, 25, 5, "Clear:Stream");
            // Column 21 is odd: column-axis 6 × 21 − 4 = 122, pixel x 108 × 21 − 29 = 2239, no
            // half-hex shift.
            err = MakeHex(21, 1, 6, "Clear:Road");
            err = MakeHex(21, 2, 6, "Clear:Road");
            err = MakeHex(21, 3, 7, "Woods");
            err = MakeHex(21, 4, 8, "Woods");
            err = MakeHex(21, 5, 7, "Woods");
            err = MakeHex(21, 6, 6, "Clear");
            err = MakeHex(21, 7, 6, "Clear");
            err = MakeHex(21, 8, 5, "Clear");
            err = MakeHex(21, 9, 5, "Clear");
            err = MakeHex(21, 10, 6, "Clear");
            err = MakeHex(21, 11, 5, "Clear");
            err = MakeHex(21, 12, 4, "Clear:Road");
            err = MakeHex(21, 13, 3, "Clear:Stream");
            err = MakeHex(21, 14, 4, "Clear:Stream");
            err = MakeHex(21, 15, 4, "Clear");
            err = MakeHex(21, 16, 3, "Clear");
            err = MakeHex(21, 17, 3, "Clear:River");
            err = MakeHex(21, 18, 2, "Clear:River");
            err = MakeHex(21, 19, 4, "Clear:River");
            err = MakeHex(21, 20, 6, "Clear");
            err = MakeHex(21, 21, 6, "Clear");
            err = MakeHex(21, 22, 7, "Clear");
            err = MakeHex(21, 23, 6, "Clear");
            err = MakeHex(21, 24, 5, "Clear:Road:Stream");
            err = MakeHex(21, 25, 6, "Clear:Road:Stream");
            err = MakeHex(22, 1, 6, "Clear");
            err = MakeHex(22, 2, 6, "Clear:Road");
            err = MakeHex(22, 3, 6, "Woods");
            err = MakeHex(22, 4, 6, "Woods");
            err = MakeHex(22, 5, 7, "Woods");
            err = MakeHex(22, 6, 6, "Clear");
            err = MakeHex(22, 7, 6, "Clear");
            err = MakeHex(22, 8, 6, "Clear");
            err = MakeHex(22, 9, 4, "Clear");
            err = MakeHex(22, 10, 5, "Clear");
            err = MakeHex(22, 11, 5, "Clear");
            err = MakeHex(22, 12, 5, "Clear");
            err = MakeHex(22, 13, 4, "Clear:Road:Stream");
            err = MakeHex(22, 14, 3, "Clear:Stream");
            err = MakeHex(22, 15, 4, "Clear");
            err = MakeHex(22, 16, 4, "Clear");
            err = MakeHex(22, 17, 3, "Clear");
            err = MakeHex(22, 18, 3, "Clear");
            err = MakeHex(22, 19, 2, "Clear:River");
            err = MakeHex(22, 20, 5, "Clear:River");
            err = MakeHex(22, 21, 5, "Clear");
            err = MakeHex(22, 22, 6, "Clear");
            err = MakeHex(22, 23, 6, "Clear");
            err = MakeHex(22, 24, 5, "Clear:Stream");
            err = MakeHex(22, 25, 6, "Clear:Stream");
            err = MakeHex(23, 1, 6, "Clear:Road");
            err = MakeHex(23, 2, 7, "Clear");
            err = MakeHex(23, 3, 6, "Woods");
            err = MakeHex(23, 4, 6, "Woods");
            err = MakeHex(23, 5, 6, "Clear");
            err = MakeHex(23, 6, 6, "Clear");
            err = MakeHex(23, 7, 6, "Clear");
            err = MakeHex(23, 8, 6, "Clear");
            err = MakeHex(23, 9, 4, "Clear");
            err = MakeHex(23, 10, 4, "Clear");
            err = MakeHex(23, 11, 5, "Clear");
            err = MakeHex(23, 12, 4, "Clear:Road:Stream");
            err = MakeHex(23, 13, 3, "Clear:Stream");
            err = MakeHex(23, 14, 3, "Clear:Stream");
            err = MakeHex(23, 15, 4, "Clear:River");
            err = MakeHex(23, 16, 3, "Clear:River");
            err = MakeHex(23, 17, 3, "Clear:River");
            err = MakeHex(23, 18, 2, "Clear:River");
            err = MakeHex(23, 19, 4, "Clear:River");
            err = MakeHex(23, 20, 5, "Clear");
            err = MakeHex(23, 21, 6, "Clear");
            err = MakeHex(23, 22, 6, "Clear");
            err = MakeHex(23, 23, 5, "Clear:Stream");
            err = MakeHex(23, 24, 6, "Clear:Stream");
            err = MakeHex(23, 25, 5, "Woods");
            err = MakeHex(24, 1, 6, "Clear");
            err = MakeHex(24, 2, 7, "Clear:Road");
            err = MakeHex(24, 3, 7, "Clear");
            err = MakeHex(24, 4, 6, "Woods");
            err = MakeHex(24, 5, 6, "Clear");
            err = MakeHex(24, 6, 6, "Clear");
            err = MakeHex(24, 7, 6, "Clear");
            err = MakeHex(24, 8, 5, "Clear");
            err = MakeHex(24, 9, 5, "Clear");
            err = MakeHex(24, 10, 4, "Clear");
            err = MakeHex(24, 11, 3, "Clear:Road:Stream");
            err = MakeHex(24, 12, 3, "Clear:Road:Stream");
            err = MakeHex(24, 13, 3, "Clear:Stream");
            err = MakeHex(24, 14, 3, "Clear:Stream");
            err = MakeHex(24, 15, 4, "Clear:River");
            err = MakeHex(24, 16, 3, "Clear:River");
            err = MakeHex(24, 17, 3, "Clear:River:Stream");
            err = MakeHex(24, 18, 2, "Clear:River:Stream");
            err = MakeHex(24, 19, 4, "Clear:River");
            err = MakeHex(24, 20, 5, "Clear");
            err = MakeHex(24, 21, 6, "Clear");
            err = MakeHex(24, 22, 6, "Clear");
            err = MakeHex(24, 23, 5, "Clear:Stream");
            err = MakeHex(24, 24, 4, "Clear:Stream");
            err = MakeHex(24, 25, 5, "Clear");
            err = MakeHex(25, 1, 6, "Clear");
            err = MakeHex(25, 2, 7, "Clear:Road");
            err = MakeHex(25, 3, 8, "Woods");
            err = MakeHex(25, 4, 7, "Clear");
            err = MakeHex(25, 5, 7, "Clear");
            err = MakeHex(25, 6, 6, "Clear");
            err = MakeHex(25, 7, 5, "Clear");
            err = MakeHex(25, 8, 4, "Clear:Stream");
            err = MakeHex(25, 9, 4, "Clear:Road:Stream");
            err = MakeHex(25, 10, 3, "Clear:Road:Stream");
            err = MakeHex(25, 11, 3, "Clear:Stream");
            err = MakeHex(25, 12, 3, "Clear:Road:Stream");
            err = MakeHex(25, 13, 4, "Clear");
            err = MakeHex(25, 14, 3, "Clear:River");
            err = MakeHex(25, 15, 3, "Clear:River");
            err = MakeHex(25, 16, 3, "Clear");
            err = MakeHex(25, 17, 3, "Clear:Stream");
            err = MakeHex(25, 18, 3, "Clear:Stream");
            err = MakeHex(25, 19, 4, "Clear");
            err = MakeHex(25, 20, 5, "Clear");
            err = MakeHex(25, 21, 6, "Clear");
            err = MakeHex(25, 22, 5, "Clear");
            err = MakeHex(25, 23, 4, "Clear:Stream");
            err = MakeHex(25, 24, 5, "Clear:Stream");
            err = MakeHex(25, 25, 4, "Clear:Stream");
            err = MakeHex(26, 1, 6, "Clear");
            err = MakeHex(26, 2, 6, "Clear:Road");
            err = MakeHex(26, 3, 8, "Clear");
            err = MakeHex(26, 4, 9, "Woods");
            err = MakeHex(26, 5, 8, "Woods");
            err = MakeHex(26, 6, 7, "Clear");
            err = MakeHex(26, 7, 5, "Clear");
            err = MakeHex(26, 8, 4, "Clear:Stream");
            err = MakeHex(26, 9, 3, "Clear:Road:Stream");
            err = MakeHex(26, 10, 3, "Clear:Stream");
            err = MakeHex(26, 11, 3, "Clear:Stream");
            err = MakeHex(26, 12, 4, "Clear:Road");
            err = MakeHex(26, 13, 4, "Clear:River");
            err = MakeHex(26, 14, 3, "Clear:River");
            err = MakeHex(26, 15, 3, "Clear:River");
            err = MakeHex(26, 16, 4, "Clear");
            err = MakeHex(26, 17, 4, "Clear");
            err = MakeHex(26, 18, 4, "Clear:Stream");
            err = MakeHex(26, 19, 3, "Clear:Stream");
            err = MakeHex(26, 20, 3, "Clear");
            err = MakeHex(26, 21, 4, "Clear");
            err = MakeHex(26, 22, 5, "Clear");
            err = MakeHex(26, 23, 3, "Clear:Stream");
            err = MakeHex(26, 24, 3, "Clear:Stream");
            err = MakeHex(26, 25, 6, "Clear:Stream");
            err = MakeHex(27, 1, 6, "Clear");
            err = MakeHex(27, 2, 7, "Clear:Road");
            err = MakeHex(27, 3, 8, "Clear");
            err = MakeHex(27, 4, 10, "Woods");
            err = MakeHex(27, 5, 8, "Clear:Sloping Ground");
            err = MakeHex(27, 6, 6, "Clear");
            err = MakeHex(27, 7, 5, "Clear");
            err = MakeHex(27, 8, 4, "Clear:Road");
            err = MakeHex(27, 9, 4, "Clear");
            err = MakeHex(27, 10, 4, "Clear");
            err = MakeHex(27, 11, 4, "Clear");
            err = MakeHex(27, 12, 4, "Clear:Road:River");
            err = MakeHex(27, 13, 3, "Clear:River:Stream");
            err = MakeHex(27, 14, 3, "Clear:River:Stream");
            err = MakeHex(27, 15, 4, "Clear");
            err = MakeHex(27, 16, 4, "Clear");
            err = MakeHex(27, 17, 4, "Clear");
            err = MakeHex(27, 18, 4, "Clear:Stream");
            err = MakeHex(27, 19, 2, "Clear:Stream");
            err = MakeHex(27, 20, 3, "Clear");
            err = MakeHex(27, 21, 3, "Clear");
            err = MakeHex(27, 22, 3, "Clear:Stream");
            err = MakeHex(27, 23, 5, "Clear:Stream");
            err = MakeHex(27, 24, 6, "Clear:Stream");
            err = MakeHex(27, 25, 6, "Clear");
            err = MakeHex(28, 1, 6, "Clear");
            err = MakeHex(28, 2, 6, "Clear:Road");
            err = MakeHex(28, 3, 8, "Clear");
            err = MakeHex(28, 4, 9, "Clear");
            err = MakeHex(28, 5, 8, "Woods:Sloping Ground");
            err = MakeHex(28, 6, 6, "Clear");
            err = MakeHex(28, 7, 5, "Clear");
            err = MakeHex(28, 8, 5, "Clear:Road");
            err = MakeHex(28, 9, 5, "Clear");
            err = MakeHex(28, 10, 5, "Clear");
            err = MakeHex(28, 11, 5, "Clear");
            err = MakeHex(28, 12, 4, "Clear:Road");
            err = MakeHex(28, 13, 3, "Clear:River");
            err = MakeHex(28, 14, 3, "Clear:River:Stream");
            err = MakeHex(28, 15, 3, "Clear:River:Stream");
            err = MakeHex(28, 16, 4, "Clear:River");
            err = MakeHex(28, 17, 4, "Clear");
            err = MakeHex(28, 18, 4, "Clear");
            err = MakeHex(28, 19, 4, "Clear:Stream");
            err = MakeHex(28, 20, 2, "Clear:Stream");
            err = MakeHex(28, 21, 2, "Clear:Stream");
            err = MakeHex(28, 22, 2, "Clear:Stream");
            err = MakeHex(28, 23, 3, "Clear:Stream");
            err = MakeHex(28, 24, 5, "Clear");
            err = MakeHex(28, 25, 5, "Clear:Stream");
            err = MakeHex(29, 1, 6, "Clear");
            err = MakeHex(29, 2, 7, "Clear:Road");
            err = MakeHex(29, 3, 8, "Clear");
            err = MakeHex(29, 4, 10, "Clear");
            err = MakeHex(29, 5, 7, "Woods");
            err = MakeHex(29, 6, 6, "Clear");
            err = MakeHex(29, 7, 6, "Clear:Road");
            err = MakeHex(29, 8, 6, "Clear");
            err = MakeHex(29, 9, 5, "Clear");
            err = MakeHex(29, 10, 5, "Clear");
            err = MakeHex(29, 11, 5, "Clear");
            err = MakeHex(29, 12, 4, "Clear:Road");
            err = MakeHex(29, 13, 3, "Clear:River");
            err = MakeHex(29, 14, 3, "Clear:River");
            err = MakeHex(29, 15, 3, "Clear:River");
            err = MakeHex(29, 16, 2, "Clear:River");
            err = MakeHex(29, 17, 3, "Clear:River");
            err = MakeHex(29, 18, 3, "Clear:River");
            err = MakeHex(29, 19, 4, "Clear:River:Stream");
            err = MakeHex(29, 20, 5, "Clear:Stream");
            err = MakeHex(29, 21, 5, "Clear:Stream");
            err = MakeHex(29, 22, 5, "Clear:Stream");
            err = MakeHex(29, 23, 3, "Clear:Stream");
            err = MakeHex(29, 24, 4, "Clear:Stream");
            err = MakeHex(29, 25, 5, "Clear:Stream");
            // Column 30 is even: column-axis 176, pixel x 3211. Its pixel rows are 124.75 × row −
            // 105.375, so row 1 starts at pixel y 19.375.
            err = MakeHex(30, 1, 6, "Clear");
            err = MakeHex(30, 2, 6, "Clear");
            err = MakeHex(30, 3, 7, "Clear:Road");
            err = MakeHex(30, 4, 9, "Clear");
            err = MakeHex(30, 5, 10, "Woods");
            err = MakeHex(30, 6, 7, "Woods");
            err = MakeHex(30, 7, 6, "Clear:Road");
            err = MakeHex(30, 8, 5, "Clear");
            err = MakeHex(30, 9, 5, "Clear");
            err = MakeHex(30, 10, 5, "Clear");
            err = MakeHex(30, 11, 4, "Clear");
            err = MakeHex(30, 12, 4, "Clear:Road");
            err = MakeHex(30, 13, 4, "Clear");
            err = MakeHex(30, 14, 4, "Clear");
            err = MakeHex(30, 15, 3, "Clear");
            err = MakeHex(30, 16, 3, "Clear:River");
            err = MakeHex(30, 17, 2, "Clear:River");
            err = MakeHex(30, 18, 2, "Clear:River");
            err = MakeHex(30, 19, 2, "Clear:River");
            err = MakeHex(30, 20, 4, "Clear:River");
            err = MakeHex(30, 21, 5, "Clear:River");
            err = MakeHex(30, 22, 6, "Clear");
            err = MakeHex(30, 23, 5, "Woods:Sloping Ground:Stream");
            err = MakeHex(30, 24, 3, "Clear:Stream");
            err = MakeHex(30, 25, 5, "Clear:Stream");
            err = MakeHex(31, 1, 6, "Clear");
            err = MakeHex(31, 2, 6, "Clear");
            err = MakeHex(31, 3, 7, "Clear:Road");
            err = MakeHex(31, 4, 8, "Clear");
            err = MakeHex(31, 5, 8, "Woods");
            err = MakeHex(31, 6, 6, "Clear:Road");
            err = MakeHex(31, 7, 5, "Clear");
            err = MakeHex(31, 8, 5, "Clear");
            err = MakeHex(31, 9, 5, "Clear");
            err = MakeHex(31, 10, 4, "Clear");
            err = MakeHex(31, 11, 5, "Clear:Road");
            err = MakeHex(31, 12, 5, "Clear");
            err = MakeHex(31, 13, 4, "Clear");
            err = MakeHex(31, 14, 4, "Clear");
            err = MakeHex(31, 15, 3, "Clear");
            err = MakeHex(31, 16, 3, "Clear");
            err = MakeHex(31, 17, 3, "Clear");
            err = MakeHex(31, 18, 3, "Clear");
            err = MakeHex(31, 19, 3, "Clear:River");
            err = MakeHex(31, 20, 2, "Clear:River");
            err = MakeHex(31, 21, 4, "Clear:River");
            err = MakeHex(31, 22, 7, "Clear");
            err = MakeHex(31, 23, 5, "Woods:Sloping Ground:Stream");
            err = MakeHex(31, 24, 3, "Clear:Stream");
            err = MakeHex(31, 25, 5, "Clear:Stream");
            err = MakeHex(32, 1, 6, "Clear");
            err = MakeHex(32, 2, 6, "Clear");
            err = MakeHex(32, 3, 6, "Clear");
            err = MakeHex(32, 4, 6, "Clear:Road");
            err = MakeHex(32, 5, 7, "Clear:Road");
            err = MakeHex(32, 6, 6, "Clear:Road");
            err = MakeHex(32, 7, 5, "Clear");
            err = MakeHex(32, 8, 5, "Clear");
            err = MakeHex(32, 9, 5, "Clear");
            err = MakeHex(32, 10, 5, "Clear");
            err = MakeHex(32, 11, 5, "Clear");
            err = MakeHex(32, 12, 5, "Clear:Road");
            err = MakeHex(32, 13, 5, "Clear");
            err = MakeHex(32, 14, 4, "Clear");
            err = MakeHex(32, 15, 4, "Clear");
            err = MakeHex(32, 16, 3, "Clear");
            err = MakeHex(32, 17, 3, "Clear");
            err = MakeHex(32, 18, 4, "Clear");
            err = MakeHex(32, 19, 4, "Clear");
            err = MakeHex(32, 20, 3, "Clear");
            err = MakeHex(32, 21, 2, "Woods:River");
            err = MakeHex(32, 22, 5, "Clear:River");
            err = MakeHex(32, 23, 7, "Clear");
            err = MakeHex(32, 24, 4, "Woods:Sloping Ground:Stream");
            err = MakeHex(32, 25, 3, "Clear:Stream");
            err = MakeHex(33, 1, 6, "Clear");
            err = MakeHex(33, 2, 6, "Clear");
            err = MakeHex(33, 3, 6, "Clear");
            err = MakeHex(33, 4, 6, "Clear");
            err = MakeHex(33, 5, 6, "Clear:Road");
            err = MakeHex(33, 6, 6, "Clear");
            err = MakeHex(33, 7, 6, "Clear");
            err = MakeHex(33, 8, 6, "Clear");
            err = MakeHex(33, 9, 5, "Clear");
            err = MakeHex(33, 10, 6, "Clear");
            err = MakeHex(33, 11, 6, "Clear:Road");
            err = MakeHex(33, 12, 5, "Clear");
            err = MakeHex(33, 13, 5, "Clear");
            err = MakeHex(33, 14, 5, "Clear");
            err = MakeHex(33, 15, 4, "Clear");
            err = MakeHex(33, 16, 3, "Clear:River");
            err = MakeHex(33, 17, 3, "Clear:River");
            err = MakeHex(33, 18, 3, "Clear:River");
            err = MakeHex(33, 19, 3, "Clear:River");
            err = MakeHex(33, 20, 2, "Woods:River");
            err = MakeHex(33, 21, 2, "Woods:River");
            err = MakeHex(33, 22, 5, "Clear:River");
            err = MakeHex(33, 23, 4, "Clear:Sloping Ground:Stream");
            err = MakeHex(33, 24, 3, "Clear:Stream");
            err = MakeHex(33, 25, 4, "Clear");
            err = MakeHex(34, 1, 6, "Clear");
            err = MakeHex(34, 2, 6, "Clear");
            err = MakeHex(34, 3, 6, "Clear");
            err = MakeHex(34, 4, 6, "Clear");
            err = MakeHex(34, 5, 6, "Clear:Road");
            err = MakeHex(34, 6, 7, "Clear");
            err = MakeHex(34, 7, 6, "Clear");
            err = MakeHex(34, 8, 5, "Clear");
            err = MakeHex(34, 9, 5, "Clear");
            err = MakeHex(34, 10, 5, "Clear");
            err = MakeHex(34, 11, 6, "Clear");
            err = MakeHex(34, 12, 6, "Clear:Road");
            err = MakeHex(34, 13, 5, "Clear");
            err = MakeHex(34, 14, 5, "Clear");
            err = MakeHex(34, 15, 5, "Clear");
            err = MakeHex(34, 16, 4, "Clear:River");
            err = MakeHex(34, 17, 3, "Clear:River");
            err = MakeHex(34, 18, 3, "Clear:River");
            err = MakeHex(34, 19, 2, "Clear:River");
            err = MakeHex(34, 20, 3, "Clear:River");
            err = MakeHex(34, 21, 4, "Clear:River");
            err = MakeHex(34, 22, 5, "Clear:River");
            err = MakeHex(34, 23, 6, "Clear");
            err = MakeHex(34, 24, 5, "Clear:Stream");
            err = MakeHex(34, 25, 3, "Clear:Stream");
            err = MakeHex(35, 1, 6, "Clear");
            err = MakeHex(35, 2, 6, "Clear");
            err = MakeHex(35, 3, 6, "Clear");
            err = MakeHex(35, 4, 6, "Clear:Road");
            err = MakeHex(35, 5, 7, "Clear:Road");
            err = MakeHex(35, 6, 6, "Clear:Road");
            err = MakeHex(35, 7, 6, "Clear");
            err = MakeHex(35, 8, 5, "Clear");
            err = MakeHex(35, 9, 6, "Clear");
            err = MakeHex(35, 10, 6, "Clear");
            err = MakeHex(35, 11, 6, "Clear:Road");
            err = MakeHex(35, 12, 6, "Clear");
            err = MakeHex(35, 13, 6, "Clear");
            err = MakeHex(35, 14, 4, "Clear");
            err = MakeHex(35, 15, 4, "Clear:River");
            err = MakeHex(35, 16, 3, "Clear:River");
            err = MakeHex(35, 17, 2, "Clear");
            err = MakeHex(35, 18, 3, "Clear");
            err = MakeHex(35, 19, 3, "Clear");
            err = MakeHex(35, 20, 4, "Clear");
            err = MakeHex(35, 21, 6, "Clear");
            err = MakeHex(35, 22, 6, "Clear");
            err = MakeHex(35, 23, 5, "Clear");
            err = MakeHex(35, 24, 6, "Woods:Stream");
            err = MakeHex(35, 25, 3, "Clear:Stream");
            err = MakeHex(36, 1, 6, "Clear");
            err = MakeHex(36, 2, 6, "Clear");
            err = MakeHex(36, 3, 6, "Clear");
            err = MakeHex(36, 4, 6, "Clear:Road");
            err = MakeHex(36, 5, 7, "Clear");
            err = MakeHex(36, 6, 7, "Clear");
            err = MakeHex(36, 7, 6, "Clear:Road");
            err = MakeHex(36, 8, 5, "Clear");
            err = MakeHex(36, 9, 5, "Clear");
            err = MakeHex(36, 10, 6, "Clear");
            err = MakeHex(36, 11, 6, "Clear:Road");
            err = MakeHex(36, 12, 6, "Clear");
            err = MakeHex(36, 13, 6, "Clear");
            err = MakeHex(36, 14, 5, "Clear");
            err = MakeHex(36, 15, 4, "Clear");
            err = MakeHex(36, 16, 3, "Clear:River");
            err = MakeHex(36, 17, 3, "Clear:River");
            err = MakeHex(36, 18, 3, "Clear");
            err = MakeHex(36, 19, 5, "Clear");
            err = MakeHex(36, 20, 6, "Clear");
            err = MakeHex(36, 21, 6, "Clear");
            err = MakeHex(36, 22, 7, "Clear");
            err = MakeHex(36, 23, 5, "Clear");
            err = MakeHex(36, 24, 7, "Clear");
            err = MakeHex(36, 25, 6, "Clear:Stream");
            // Column 37 is hex A's column, so colDiff is 0 for every hex in it, and the
            // column-axis and pixel x values equal the references plus offsets: 218 and 3967.
            err = MakeHex(37, 1, 6, "Clear");
            err = MakeHex(37, 2, 6, "Clear");
            err = MakeHex(37, 3, 6, "Clear:Road");
            err = MakeHex(37, 4, 8, "Clear");
            err = MakeHex(37, 5, 8, "Clear");
            err = MakeHex(37, 6, 6, "Clear");
            err = MakeHex(37, 7, 6, "Clear:Road");
            err = MakeHex(37, 8, 5, "Clear:Road");
            err = MakeHex(37, 9, 6, "Clear:Road");
            err = MakeHex(37, 10, 6, "Clear:Road");
            err = MakeHex(37, 11, 6, "Clear");
            // This is reference hex A itself. With colDiff and rowDiff both 0, Generate3DMap
            // places it at column-axis 216 + 2 = 218 and row-axis 79.695 + 3.465 = 83.16, and its
            // UV vertex 3 comes from pixel (3967, 1454).
            err = MakeHex(37, 12, 6, "Clear");
            err = MakeHex(37, 13, 5, "Clear");
            err = MakeHex(37, 14, 4, "Clear");
            err = MakeHex(37, 15, 3, "Clear:River");
            err = MakeHex(37, 16, 3, "Clear:River");
            err = MakeHex(37, 17, 3, "Clear");
            err = MakeHex(37, 18, 5, "Clear");
            err = MakeHex(37, 19, 5, "Clear");
            err = MakeHex(37, 20, 5, "Clear");
            err = MakeHex(37, 21, 6, "Clear");
            err = MakeHex(37, 22, 7, "Clear");
            err = MakeHex(37, 23, 6, "Clear");
            err = MakeHex(37, 24, 7, "Clear");
            err = MakeHex(37, 25, 6, "Clear");
            err = MakeHex(38, 1, 6, "Clear");
            err = MakeHex(38, 2, 6, "Clear");
            err = MakeHex(38, 3, 7, "Clear:Road");
            err = MakeHex(38, 4, 8, "Clear");
            err = MakeHex(38, 5, 9, "Clear");
            err = MakeHex(38, 6, 7, "Woods");
            err = MakeHex(38, 7, 6, "Clear");
            err = MakeHex(38, 8, 6, "Clear");
            err = MakeHex(38, 9, 6, "Clear");
            err = MakeHex(38, 10, 6, "Clear");
            err = MakeHex(38, 11, 6, "Clear:Road");
            // This is reference hex B. With colDiff 1 and an even column, it lands at column-axis
            // 224 and row-axis 79.695. Its computed pixel y is 1454 − 62.375 = 1391.625, within
            // half a pixel of the 1392 set for hex B.
            err = MakeHex(38, 12, 6, "Clear");
            err = MakeHex(38, 13, 6, "Clear");
            err = MakeHex(38, 14, 5, "Clear");
            err = MakeHex(38, 15, 4, "Clear");
            err = MakeHex(38, 16, 3, "Clear:River");
            err = MakeHex(38, 17, 3, "Clear:River");
            err = MakeHex(38, 18, 5, "Clear:Road");
            err = MakeHex(38, 19, 6, "Clear:Road");
            err = MakeHex(38, 20, 6, "Clear:Road");
            err = MakeHex(38, 21, 6, "Clear:Road");
            err = MakeHex(38, 22, 6, "Clear:Road");
            err = MakeHex(38, 23, 6, "Clear:Road");
            err = MakeHex(38, 24, 6, "Clear:Road");
            err = MakeHex(38, 25, 6, "Clear:Road");
            err = MakeHex(39, 1, 6, "Clear");
            err = MakeHex(39, 2, 7, "Clear:Road");
            err = MakeHex(39, 3, 8, "Clear");
            err = MakeHex(39, 4, 9, "Clear");
            err = MakeHex(39, 5, 8, "Woods");
            err = MakeHex(39, 6, 6, "Woods");
            err = MakeHex(39, 7, 6, "Clear");
            err = MakeHex(39, 8, 6, "Clear");
            err = MakeHex(39, 9, 6, "Clear");
            err = MakeHex(39, 10, 6, "Clear:Road");
            err = MakeHex(39, 11, 6, "Clear");
            err = MakeHex(39, 12, 6, "Clear");
            err = MakeHex(39, 13, 6, "Clear");
            err = MakeHex(39, 14, 4, "Clear");
            err = MakeHex(39, 15, 3, "Clear:River");
            err = MakeHex(39, 16, 2, "Clear:Road:Ford:River");
            err = MakeHex(39, 17, 3, "Clear:Road:River");
            err = MakeHex(39, 18, 4, "Clear:Sloping Ground:River");
            err = MakeHex(39, 19, 4, "Clear:Sloping Ground:River");
            err = MakeHex(39, 20, 4, "Clear:Sloping Ground:River");
            err = MakeHex(39, 21, 4, "Clear:Sloping Ground:River");
            err = MakeHex(39, 22, 4, "Clear:Sloping Ground:River");
            err = MakeHex(39, 23, 4, "Clear:River");
            err = MakeHex(39, 24, 4, "Clear:River");
            err = MakeHex(39, 25, 4, "Clear:River");
            err = MakeHex(40, 1, 6, "Clear");
            err = MakeHex(40, 2, 6, "Clear:Road");
            err = MakeHex(40, 3, 8, "Clear");
            err = MakeHex(40, 4, 8, "Clear");
            err = MakeHex(40, 5, 8, "Woods");
            err = MakeHex(40, 6, 7, "Woods");
            err = MakeHex(40, 7, 7, "Woods");
            err = MakeHex(40, 8, 6, "Woods");
            err = MakeHex(40, 9, 6, "Clear");
            err = MakeHex(40, 10, 6, "Clear");
            err = MakeHex(40, 11, 6, "Clear:Road");
            err = MakeHex(40, 12, 6, "Clear");
            err = MakeHex(40, 13, 6, "Clear");
            err = MakeHex(40, 14, 5, "Clear");
            err = MakeHex(40, 15, 4, "Woods");
            err = MakeHex(40, 16, 3, "Clear:Road:Ford:River");
            err = MakeHex(40, 17, 3, "Clear:River");
            err = MakeHex(40, 18, 3, "Clear:River");
            err = MakeHex(40, 19, 3, "Clear:River");
            err = MakeHex(40, 20, 3, "Clear:River");
            err = MakeHex(40, 21, 3, "Clear:River");
            err = MakeHex(40, 22, 3, "Clear:River");
            err = MakeHex(40, 23, 3, "Clear:River");
            err = MakeHex(40, 24, 3, "Clear:River");
            err = MakeHex(40, 25, 3, "Clear:River");
            err = MakeHex(41, 1, 6, "Clear:Road");
            err = MakeHex(41, 2, 8, "Clear");
            err = MakeHex(41, 3, 9, "Clear");
            err = MakeHex(41, 4, 8, "Woods");
            err = MakeHex(41, 5, 7, "Woods");
            err = MakeHex(41, 6, 6, "Clear");
            err = MakeHex(41, 7, 6, "Clear");
            err = MakeHex(41, 8, 6, "Clear");
            err = MakeHex(41, 9, 6, "Clear");
            err = MakeHex(41, 10, 5, "Clear");
            err = MakeHex(41, 11, 5, "Clear:Road");
            err = MakeHex(41, 12, 6, "Clear");
            err = MakeHex(41, 13, 6, "Clear");
            err = MakeHex(41, 14, 5, "Clear:Road");
            err = MakeHex(41, 15, 3, "Clear:Road");
            err = MakeHex(41, 16, 4, "Clear");
            err = MakeHex(41, 17, 4, "Clear");
            err = MakeHex(41, 18, 4, "Clear");
            err = MakeHex(41, 19, 4, "Clear");
            err = MakeHex(41, 20, 4, "Clear");
            err = MakeHex(41, 21, 4, "Clear");
            err = MakeHex(41, 22, 4, "Clear");
            err = MakeHex(41, 23, 4, "Clear");
            err = MakeHex(41, 24, 4, "Clear");
            err = MakeHex(41, 25, 4, "Clear");
            err = MakeHex(42, 1, 6, "Clear:Road");
            err = MakeHex(42, 2, 7, "Clear");
            err = MakeHex(42, 3, 8, "Clear");
            err = MakeHex(42, 4, 9, "Clear");
            err = MakeHex(42, 5, 8, "Clear");
            err = MakeHex(42, 6, 7, "Clear");
            err = MakeHex(42, 7, 6, "Clear");
            err = MakeHex(42, 8, 6, "Clear");
            err = MakeHex(42, 9, 6, "Clear");
            err = MakeHex(42, 10, 6, "Clear");
            err = MakeHex(42, 11, 5, "Clear:Road");
            err = MakeHex(42, 12, 5, "Clear:Road");
            err = MakeHex(42, 13, 5, "Clear:Road");
            err = MakeHex(42, 14, 5, "Clear:Road");
            err = MakeHex(42, 15, 4, "Clear");
            err = MakeHex(42, 16, 4, "Clear");
            err = MakeHex(42, 17, 5, "Clear");
            err = MakeHex(42, 18, 6, "Clear");
            err = MakeHex(42, 19, 6, "Clear");
            err = MakeHex(42, 20, 5, "Clear");
            err = MakeHex(42, 21, 5, "Clear");
            err = MakeHex(42, 22, 5, "Clear");
            err = MakeHex(42, 23, 5, "Clear");
            err = MakeHex(42, 24, 5, "Clear");
            err = MakeHex(42, 25, 5, "Clear");
            err = MakeHex(43, 1, 7, "Clear");
            err = MakeHex(43, 2, 7, "Clear");
            // Orchard is used as the first name here, with no further features.
            err = MakeHex(43, 3, 8, "Orchard");
            err = MakeHex(43, 4, 8, "Clear");
            err = MakeHex(43, 5, 8, "Clear");
            err = MakeHex(43, 6, 7, "Clear");
            err = MakeHex(43, 7, 7, "Clear");
            err = MakeHex(43, 8, 6, "Clear");
            err = MakeHex(43, 9, 6, "Clear");
            err = MakeHex(43, 10, 6, "Clear");
            err = MakeHex(43, 11, 6, "Clear:Road");
            err = MakeHex(43, 12, 5, "Clear");
            err = MakeHex(43, 13, 5, "Clear");
            err = MakeHex(43, 14, 5, "Clear");
            err = MakeHex(43, 15, 4, "Clear");
            err = MakeHex(43, 16, 6, "Clear");
            err = MakeHex(43, 17, 5, "Clear");
            err = MakeHex(43, 18, 6, "Clear");
            err = MakeHex(43, 19, 5, "Clear");
            err = MakeHex(43, 20, 5, "Clear");
            err = MakeHex(43, 21, 5, "Clear");
            err = MakeHex(43, 22, 5, "Clear");
            err = MakeHex(43, 23, 5, "Clear");
            err = MakeHex(43, 24, 5, "Clear");
            err = MakeHex(43, 25, 5, "Clear");
            err = MakeHex(44, 1, 7, "Clear");
            err = MakeHex(44, 2, 8, "Clear");
            err = MakeHex(44, 3, 7, "Orchard");
            err = MakeHex(44, 4, 8, "Clear");
            err = MakeHex(44, 5, 8, "Clear");
            err = MakeHex(44, 6, 7, "Clear");
            err = MakeHex(44, 7, 6, "Clear");
            err = MakeHex(44, 8, 6, "Clear");
            err = MakeHex(44, 9, 6, "Clear");
            err = MakeHex(44, 10, 6, "Clear");
            err = MakeHex(44, 11, 5, "Clear:Road");
            err = MakeHex(44, 12, 6, "Clear");
            err = MakeHex(44, 13, 6, "Clear");
            err = MakeHex(44, 14, 5, "Clear");
            err = MakeHex(44, 15, 4, "Clear");
            err = MakeHex(44, 16, 6, "Clear");
            err = MakeHex(44, 17, 6, "Clear");
            err = MakeHex(44, 18, 5, "Clear");
            err = MakeHex(44, 19, 4, "Clear");
            err = MakeHex(44, 20, 4, "Clear");
            err = MakeHex(44, 21, 4, "Clear");
            err = MakeHex(44, 22, 4, "Clear");
            err = MakeHex(44, 23, 4, "Clear");
            err = MakeHex(44, 24, 4, "Clear");
            err = MakeHex(44, 25, 3, "Clear");
            err = MakeHex(45, 1, 7, "Clear");
            err = MakeHex(45, 2, 7, "Clear");
            err = MakeHex(45, 3, 8, "Clear");
            err = MakeHex(45, 4, 7, "Clear");
            err = MakeHex(45, 5, 7, "Clear");
            err = MakeHex(45, 6, 7, "Clear");
            err = MakeHex(45, 7, 6, "Clear");
            err = MakeHex(45, 8, 6, "Clear");
            err = MakeHex(45, 9, 6, "Woods");
            err = MakeHex(45, 10, 6, "Woods");
            err = MakeHex(45, 11, 5, "Clear:Road");
            err = MakeHex(45, 12, 6, "Clear");
            err = MakeHex(45, 13, 6, "Clear");
            err = MakeHex(45, 14, 5, "Clear");
            err = MakeHex(45, 15, 5, "Clear");
            err = MakeHex(45, 16, 4, "Clear:River");
            err = MakeHex(45, 17, 4, "Clear:River");
            err = MakeHex(45, 18, 4, "Clear:River");
            err = MakeHex(45, 19, 4, "Clear:River");
            err = MakeHex(45, 20, 4, "Clear:River");
            err = MakeHex(45, 21, 3, "Clear:River");
            err = MakeHex(45, 22, 4, "Clear:River");
            err = MakeHex(45, 23, 3, "Clear:River");
            err = MakeHex(45, 24, 3, "Clear:River");
            err = MakeHex(45, 25, 3, "Clear:River");
            err = MakeHex(46, 1, 8, "Clear");
            err = MakeHex(46, 2, 7, "Clear");
            err = MakeHex(46, 3, 8, "Clear");
            err = MakeHex(46, 4, 7, "Clear");
            err = MakeHex(46, 5, 6, "Clear");
            err = MakeHex(46, 6, 6, "Clear");
            err = MakeHex(46, 7, 6, "Clear");
            err = MakeHex(46, 8, 6, "Clear");
            err = MakeHex(46, 9, 6, "Clear");
            err = MakeHex(46, 10, 6, "Clear");
            err = MakeHex(46, 11, 5, "Clear:Stream");
            err = MakeHex(46, 12, 5, "Clear:Road:Stream");
            err = MakeHex(46, 13, 6, "Clear");
            err = MakeHex(46, 14, 5, "Clear");
            err = MakeHex(46, 15, 4, "Clear:River");
            err = MakeHex(46, 16, 4, "Clear:River");
            err = MakeHex(46, 17, 3, "Clear:River");
            err = MakeHex(46, 18, 3, "Clear:River");
            err = MakeHex(46, 19, 3, "Clear:River");
            err = MakeHex(46, 20, 3, "Clear:River");
            err = MakeHex(46, 21, 3, "Clear:River");
            err = MakeHex(46, 22, 4, "Clear:River");
            err = MakeHex(46, 23, 5, "Clear:Sloping Ground:River");
            err = MakeHex(46, 24, 5, "Clear:Sloping Ground:River");
            err = MakeHex(46, 25, 5, "Clear:Sloping Ground:River");
            err = MakeHex(47, 1, 7, "Clear");
            err = MakeHex(47, 2, 8, "Clear");
            err = MakeHex(47, 3, 8, "Clear");
            err = MakeHex(47, 4, 7, "Clear");
            err = MakeHex(47, 5, 7, "Clear");
            err = MakeHex(47, 6, 6, "Clear");
            err = MakeHex(47, 7, 6, "Clear");
            err = MakeHex(47, 8, 6, "Clear");
            err = MakeHex(47, 9, 6, "Clear");
            err = MakeHex(47, 10, 6, "Clear:Stream");
            err = MakeHex(47, 11, 5, "Clear:Stream");
            err = MakeHex(47, 12, 5, "Clear:Road:Stream");
            err = MakeHex(47, 13, 5, "Clear");
            err = MakeHex(47, 14, 4, "Clear:River");
            err = MakeHex(47, 15, 3, "Clear:River");
            err = MakeHex(47, 16, 3, "Clear:River");
            err = MakeHex(47, 17, 4, "Clear");
            err = MakeHex(47, 18, 4, "Clear");
            err = MakeHex(47, 19, 4, "Clear");
            err = MakeHex(47, 20, 4, "Clear");
            err = MakeHex(47, 21, 4, "Clear");
            err = MakeHex(47, 22, 7, "Clear");
            err = MakeHex(47, 23, 7, "Clear");
            err = MakeHex(47, 24, 7, "Clear");
            err = MakeHex(47, 25, 7, "Clear");
            err = MakeHex(48, 1, 8, "Clear");
            err = MakeHex(48, 2, 7, "Clear");
            err = MakeHex(48, 3, 8, "Clear");
            err = MakeHex(48, 4, 7, "Clear");
            err = MakeHex(48, 5, 8, "Clear");
            err = MakeHex(48, 6, 7, "Clear");
            err = MakeHex(48, 7, 6, "Clear");
            err = MakeHex(48, 8, 6, "Clear");
            err = MakeHex(48, 9, 7, "Clear");
            err = MakeHex(48, 10, 6, "Clear");
            err = MakeHex(48, 11, 6, "Clear");
            err = MakeHex(48, 12, 4, "Clear:Stream");
            err = MakeHex(48, 13, 5, "Clear:Road:Stream");
            err = MakeHex(48, 14, 4, "Clear:River");
            err = MakeHex(48, 15, 3, "Clear:River:Stream");
            err = MakeHex(48, 16, 4, "Clear:Stream");
            err = MakeHex(48, 17, 4, "Clear");
            err = MakeHex(48, 18, 5, "Clear");
            err = MakeHex(48, 19, 6, "Clear");
            err = MakeHex(48, 20, 6, "Clear");
            err = MakeHex(48, 21, 6, "Clear");
            err = MakeHex(48, 22, 6, "Clear");
            err = MakeHex(48, 23, 7, "Clear");
            err = MakeHex(48, 24, 7, "Clear");
            err = MakeHex(48, 25, 7, "Clear");
            err = MakeHex(49, 1, 8, "Clear");
            err = MakeHex(49, 2, 8, "Clear");
            err = MakeHex(49, 3, 7, "Clear");
            err = MakeHex(49, 4, 6, "Clear");
            err = MakeHex(49, 5, 6, "Clear");
            err = MakeHex(49, 6, 7, "Clear");
            err = MakeHex(49, 7, 6, "Clear");
            err = MakeHex(49, 8, 6, "Clear");
            err = MakeHex(49, 9, 6, "Clear");
            err = MakeHex(49, 10, 6, "Clear");
            err = MakeHex(49, 11, 5, "Clear:Stream");
            err = MakeHex(49, 12, 4, "Clear:Road:Stream");
            err = MakeHex(49, 13, 4, "Clear:River");
            err = MakeHex(49, 14, 3, "Clear:River:Stream");
            err = MakeHex(49, 15, 3, "Clear:Stream");
            err = MakeHex(49, 16, 4, "Clear");
            err = MakeHex(49, 17, 5, "Clear");
            err = MakeHex(49, 18, 5, "Clear");
            err = MakeHex(49, 19, 6, "Clear");
            err = MakeHex(49, 20, 6, "Clear");
            err = MakeHex(49, 21, 6, "Clear");
            err = MakeHex(49, 22, 6, "Clear:Road");
            err = MakeHex(49, 23, 6, "Clear:Road");
            err = MakeHex(49, 24, 6, "Clear:Road");
            err = MakeHex(49, 25, 6, "Clear:Road");
            // Column 50 is even: column-axis 296, pixel x 5371. With 108 pixels per column, these
            // pixel x values grow by 108 per column.
            err = MakeHex(50, 1, 8, "Woods");
            err = MakeHex(50, 2, 9, "Woods");
            err = MakeHex(50, 3, 8, "Clear");
            err = MakeHex(50, 4, 6, "Woods");
            err = MakeHex(50, 5, 6, "Clear");
            err = MakeHex(50, 6, 6, "Clear");
            err = MakeHex(50, 7, 6, "Clear");
            err = MakeHex(50, 8, 5, "Clear");
            err = MakeHex(50, 9, 6, "Clear");
            err = MakeHex(50, 10, 5, "Clear:Stream");
            err = MakeHex(50, 11, 5, "Clear:Stream");
            err = MakeHex(50, 12, 4, "Clear:Stream");
            err = MakeHex(50, 13, 4, "Clear:Road:Stream");
            err = MakeHex(50, 14, 3, "Clear:River:Stream");
            err = MakeHex(50, 15, 3, "Clear:River:Stream");
            err = MakeHex(50, 16, 4, "Clear:Stream");
            err = MakeHex(50, 17, 4, "Clear:Stream");
            err = MakeHex(50, 18, 4, "Clear:Stream");
            err = MakeHex(50, 19, 5, "Clear");
            err = MakeHex(50, 20, 5, "Clear");
            err = MakeHex(50, 21, 5, "Clear");
            err = MakeHex(50, 22, 5, "Clear:Road");
            err = MakeHex(50, 23, 5, "Clear");
            err = MakeHex(50, 24, 5, "Clear");
            err = MakeHex(50, 25, 5, "Clear");
            err = MakeHex(51, 1, 9, "Clear");
            err = MakeHex(51, 2, 7, "Clear");
            err = MakeHex(51, 3, 7, "Clear");
            err = MakeHex(51, 4, 7, "Clear");
            err = MakeHex(51, 5, 6, "Clear");
            err = MakeHex(51, 6, 5, "Clear");
            err = MakeHex(51, 7, 6, "Clear");
            err = MakeHex(51, 8, 4, "Clear:Stream");
            err = MakeHex(51, 9, 4, "Clear:Stream");
            err = MakeHex(51, 10, 4, "Clear:Road:Stream");
            err = MakeHex(51, 11, 4, "Clear:Road:Stream");
            err = MakeHex(51, 12, 4, "Clear:Road:Stream");
            err = MakeHex(51, 13, 3, "Clear:River:Stream");
            err = MakeHex(51, 14, 3, "Clear:River");
            err = MakeHex(51, 15, 4, "Clear:Stream");
            err = MakeHex(51, 16, 4, "Clear:Stream");
            err = MakeHex(51, 17, 3, "Clear:Stream");
            err = MakeHex(51, 18, 4, "Clear:Stream");
            err = MakeHex(51, 19, 4, "Clear:Stream");
            err = MakeHex(51, 20, 4, "Clear:Stream");
            err = MakeHex(51, 21, 4, "Clear:Stream");
            err = MakeHex(51, 22, 4, "Clear:Road:Stream");
            err = MakeHex(51, 23, 4, "Clear:Stream");
            err = MakeHex(51, 24, 4, "Clear:Stream");
            err = MakeHex(51, 25, 4, "Clear:Stream");
            err = MakeHex(52, 1, 8, "Clear");
            err = MakeHex(52, 2, 7, "Clear");
            err = MakeHex(52, 3, 6, "Clear");
            err = MakeHex(52, 4, 6, "Clear");
            err = MakeHex(52, 5, 6, "Clear");
            err = MakeHex(52, 6, 5, "Clear:Stream");
            err = MakeHex(52, 7, 4, "Clear:Stream");
            err = MakeHex(52, 8, 4, "Clear:Stream");
            err = MakeHex(52, 9, 4, "Clear:Road:Stream");
            err = MakeHex(52, 10, 5, "Clear:Road:Stream");
            err = MakeHex(52, 11, 5, "Clear");
            err = MakeHex(52, 12, 4, "Clear");
            err = MakeHex(52, 13, 4, "Clear:Road:Stream");
            err = MakeHex(52, 14, 3, "Clear:River:Stream");
            err = MakeHex(52, 15, 3, "Clear:River");
            err = MakeHex(52, 16, 3, "Clear:River");
            err = MakeHex(52, 17, 3, "Clear:River");
            err = MakeHex(52, 18, 3, "Clear:River:Stream");
            err = MakeHex(52, 19, 3, "Clear:River:Stream");
            err = MakeHex(52, 20, 3, "Clear:River:Stream");
            err = MakeHex(52, 21, 3, "Clear:River:Stream");
            // Five names in one string: Clear, Road, Ford, River and Stream.
            err = MakeHex(52, 22, 3, "Clear:Road:Ford:River:Stream");
            err = MakeHex(52, 23, 3, "Clear:River:Stream");
            err = MakeHex(52, 24, 3, "Clear:River:Stream");
            err = MakeHex(52, 25, 3, "Clear:River:Stream");
            err = MakeHex(53, 1, 8, "Clear:Road");
            err = MakeHex(53, 2, 7, "Clear:Road");
            err = MakeHex(53, 3, 6, "Clear");
            err = MakeHex(53, 4, 5, "Clear");
            err = MakeHex(53, 5, 5, "Clear:Stream");
            err = MakeHex(53, 6, 5, "Clear:Road:Stream");
            err = MakeHex(53, 7, 5, "Clear:Road:Stream");
            err = MakeHex(53, 8, 5, "Clear:Road:Stream");
            err = MakeHex(53, 9, 6, "Clear");
            err = MakeHex(53, 10, 6, "Clear");
            err = MakeHex(53, 11, 4, "Woods");
            err = MakeHex(53, 12, 4, "Clear:Stream");
            err = MakeHex(53, 13, 4, "Clear:Road:Stream");
            err = MakeHex(53, 14, 5, "Clear:River");
            err = MakeHex(53, 15, 4, "Clear:River");
            err = MakeHex(53, 16, 3, "Clear:River");
            err = MakeHex(53, 17, 3, "Clear:River:Stream");
            err = MakeHex(53, 18, 4, "Clear:River:Stream");
            err = MakeHex(53, 19, 4, "Clear:River");
            err = MakeHex(53, 20, 3, "Clear:River");
            err = MakeHex(53, 21, 3, "Clear:Road:Ford:River");
            err = MakeHex(53, 22, 3, "Clear:River");
            err = MakeHex(53, 23, 3, "Clear:River:Stream");
            err = MakeHex(53, 24, 3, "Clear:River:Stream");
            err = MakeHex(53, 25, 4, "Clear:River");
            err = MakeHex(54, 1, 8, "Clear");
            err = MakeHex(54, 2, 7, "Clear");
            err = MakeHex(54, 3, 6, "Clear:Road");
            err = MakeHex(54, 4, 5, "Clear:Road");
            err = MakeHex(54, 5, 5, "Clear:Road:Stream");
            err = MakeHex(54, 6, 5, "Clear:Road:Stream");
            err = MakeHex(54, 7, 6, "Clear:Road");
            err = MakeHex(54, 8, 6, "Clear:Road");
            err = MakeHex(54, 9, 6, "Clear");
            err = MakeHex(54, 10, 6, "Clear");
            err = MakeHex(54, 11, 5, "Clear");
            err = MakeHex(54, 12, 4, "Clear:Road:Stream");
            err = MakeHex(54, 13, 4, "Clear:Road:Stream");
            err = MakeHex(54, 14, 5, "Clear:Road");
            err = MakeHex(54, 15, 6, "Clear");
            err = MakeHex(54, 16, 5, "Clear");
            err = MakeHex(54, 17, 5, "Clear:Stream");
            err = MakeHex(54, 18, 5, "Clear:Stream");
            err = MakeHex(54, 19, 5, "Clear:Stream");
            err = MakeHex(54, 20, 5, "Woods:Sloping Ground:Road");
            err = MakeHex(54, 21, 5, "Woods:Sloping Ground:Road");
            err = MakeHex(54, 22, 5, "Clear:Road");
            err = MakeHex(54, 23, 4, "Clear");
            err = MakeHex(54, 24, 4, "Clear:Stream");
            err = MakeHex(54, 25, 4, "Clear:Stream");
            err = MakeHex(55, 1, 7, "Clear");
            err = MakeHex(55, 2, 6, "Clear");
            err = MakeHex(55, 3, 5, "Clear");
            err = MakeHex(55, 4, 5, "Clear:Road:Stream");
            err = MakeHex(55, 5, 5, "Clear:Stream");
            err = MakeHex(55, 6, 5, "Woods");
            err = MakeHex(55, 7, 6, "Woods");
            err = MakeHex(55, 8, 7, "Clear:Road");
            err = MakeHex(55, 9, 6, "Clear:Road");
            err = MakeHex(55, 10, 6, "Clear:Road");
            err = MakeHex(55, 11, 5, "Clear:Road");
            err = MakeHex(55, 12, 4, "Clear:Stream");
            err = MakeHex(55, 13, 4, "Clear:Stream");
            err = MakeHex(55, 14, 6, "Clear:Road");
            err = MakeHex(55, 15, 6, "Clear");
            err = MakeHex(55, 16, 5, "Clear:Road:Stream");
            err = MakeHex(55, 17, 5, "Clear:Road:Stream");
            err = MakeHex(55, 18, 6, "Clear:Road:Stream");
            err = MakeHex(55, 19, 6, "Clear:Road");
            err = MakeHex(55, 20, 7, "Woods");
            err = MakeHex(55, 21, 6, "Woods");
            err = MakeHex(55, 22, 6, "Woods");
            err = MakeHex(55, 23, 6, "Clear");
            err = MakeHex(55, 24, 5, "Clear:Stream");
            err = MakeHex(55, 25, 5, "Clear:Stream");
            err = MakeHex(56, 1, 8, "Woods");
            err = MakeHex(56, 2, 8, "Clear");
            err = MakeHex(56, 3, 6, "Clear");
            err = MakeHex(56, 4, 5, "Clear:Stream");
            err = MakeHex(56, 5, 6, "Clear:Stream");
            err = MakeHex(56, 6, 6, "Woods");
            err = MakeHex(56, 7, 6, "Woods");
            err = MakeHex(56, 8, 6, "Woods");
            err = MakeHex(56, 9, 6, "Clear");
            err = MakeHex(56, 10, 6, "Clear");
            err = MakeHex(56, 11, 5, "Clear");
            err = MakeHex(56, 12, 4, "Clear:Stream");
            err = MakeHex(56, 13, 4, "Clear:Stream");
            err = MakeHex(56, 14, 6, "Clear");
            err = MakeHex(56, 15, 7, "Clear:Road");
            err = MakeHex(56, 16, 6, "Woods:Road");
            err = MakeHex(56, 17, 6, "Woods:Stream");
            err = MakeHex(56, 18, 6, "Woods");
            err = MakeHex(56, 19, 6, "Woods");
            err = MakeHex(56, 20, 8, "Woods:Road");
            err = MakeHex(56, 21, 8, "Woods");
            err = MakeHex(56, 22, 8, "Woods");
            err = MakeHex(56, 23, 7, "Woods");
            err = MakeHex(56, 24, 6, "Clear");
            err = MakeHex(56, 25, 5, "Clear:Stream");
            err = MakeHex(57, 1, 8, "Woods");
            err = MakeHex(57, 2, 6, "Clear");
            err = MakeHex(57, 3, 5, "Clear:Stream");
            err = MakeHex(57, 4, 6, "Clear:Stream");
            err = MakeHex(57, 5, 6, "Clear");
            err = MakeHex(57, 6, 6, "Woods");
            err = MakeHex(57, 7, 6, "Woods");
            err = MakeHex(57, 8, 7, "Woods");
            err = MakeHex(57, 9, 7, "Clear");
            err = MakeHex(57, 10, 6, "Clear");
            err = MakeHex(57, 11, 5, "Clear:Stream");
            err = MakeHex(57, 12, 4, "Clear:Stream");
            err = MakeHex(57, 13, 5, "Clear");
            err = MakeHex(57, 14, 6, "Clear");
            err = MakeHex(57, 15, 7, "Clear:Road");
            err = MakeHex(57, 16, 6, "Woods");
            err = MakeHex(57, 17, 6, "Woods");
            err = MakeHex(57, 18, 7, "Woods");
            err = MakeHex(57, 19, 7, "Woods:Road");
            err = MakeHex(57, 20, 7, "Woods:Road");
            err = MakeHex(57, 21, 7, "Woods:Road");
            err = MakeHex(57, 22, 6, "Clear:Road");
            err = MakeHex(57, 23, 6, "Clear");
            err = MakeHex(57, 24, 5, "Clear:Stream");
            err = MakeHex(57, 25, 5, "Clear:Stream");
            err = MakeHex(58, 1, 8, "Woods");
            err = MakeHex(58, 2, 6, "Clear");
            err = MakeHex(58, 3, 5, "Clear:Stream");
            err = MakeHex(58, 4, 5, "Woods:Stream");
            err = MakeHex(58, 5, 6, "Clear");
            err = MakeHex(58, 6, 7, "Clear");
            err = MakeHex(58, 7, 7, "Woods");
            err = MakeHex(58, 8, 6, "Woods");
            err = MakeHex(58, 9, 7, "Woods");
            err = MakeHex(58, 10, 7, "Clear");
            err = MakeHex(58, 11, 6, "Clear");
            err = MakeHex(58, 12, 4, "Clear:Stream");
            err = MakeHex(58, 13, 5, "Clear:Stream");
            err = MakeHex(58, 14, 5, "Clear");
            err = MakeHex(58, 15, 6, "Clear");
            err = MakeHex(58, 16, 7, "Clear:Road");
            err = MakeHex(58, 17, 7, "Clear:Road");
            err = MakeHex(58, 18, 7, "Clear:Road");
            err = MakeHex(58, 19, 7, "Clear:Road");
            err = MakeHex(58, 20, 6, "Clear");
            err = MakeHex(58, 21, 6, "Woods:Stream");
            err = MakeHex(58, 22, 6, "Woods:Stream");
            err = MakeHex(58, 23, 5, "Clear:Road:Stream");
            err = MakeHex(58, 24, 5, "Clear:Road:Stream");
            err = MakeHex(58, 25, 6, "Clear:Road:Stream");
            err = MakeHex(59, 1, 7, "Clear");
            err = MakeHex(59, 2, 6, "Clear");
            err = MakeHex(59, 3, 5, "Clear:Stream");
            err = MakeHex(59, 4, 6, "Clear:Stream");
            err = MakeHex(59, 5, 6, "Clear");
            err = MakeHex(59, 6, 7, "Clear");
            err = MakeHex(59, 7, 6, "Woods");
            err = MakeHex(59, 8, 6, "Woods");
            err = MakeHex(59, 9, 7, "Woods");
            err = MakeHex(59, 10, 6, "Clear");
            err = MakeHex(59, 11, 5, "Clear:Stream");
            err = MakeHex(59, 12, 5, "Clear:Stream");
            err = MakeHex(59, 13, 5, "Clear");
            err = MakeHex(59, 14, 6, "Clear");
            err = MakeHex(59, 15, 6, "Clear");
            err = MakeHex(59, 16, 8, "Clear:Road");
            err = MakeHex(59, 17, 8, "Clear");
            err = MakeHex(59, 18, 7, "Clear");
            err = MakeHex(59, 19, 6, "Clear:Stream");
            err = MakeHex(59, 20, 6, "Clear:Stream");
            err = MakeHex(59, 21, 7, "Clear:Stream");
            err = MakeHex(59, 22, 6, "Clear:Stream");
            err = MakeHex(59, 23, 8, "Woods:Stream");
            err = MakeHex(59, 24, 7, "Woods:Stream");
            err = MakeHex(59, 25, 5, "Clear");
            // Column 60 is even: column-axis 356, pixel x 6451.
            err = MakeHex(60, 1, 7, "Clear");
            err = MakeHex(60, 2, 6, "Clear:Stream");
            err = MakeHex(60, 3, 5, "Clear:Stream");
            err = MakeHex(60, 4, 6, "Clear:Stream");
            err = MakeHex(60, 5, 7, "Clear");
            err = MakeHex(60, 6, 7, "Clear");
            err = MakeHex(60, 7, 7, "Clear");
            err = MakeHex(60, 8, 7, "Woods");
            err = MakeHex(60, 9, 8, "Woods");
            err = MakeHex(60, 10, 7, "Clear");
            err = MakeHex(60, 11, 6, "Clear:Stream");
            err = MakeHex(60, 12, 4, "Clear:Stream");
            err = MakeHex(60, 13, 4, "Clear:Stream");
            err = MakeHex(60, 14, 5, "Clear");
            err = MakeHex(60, 15, 6, "Clear");
            err = MakeHex(60, 16, 7, "Clear");
            err = MakeHex(60, 17, 8, "Woods:Road");
            err = MakeHex(60, 18, 7, "Woods");
            err = MakeHex(60, 19, 7, "Woods:Stream");
            err = MakeHex(60, 20, 6, "Woods:Stream");
            err = MakeHex(60, 21, 9, "Woods:Stream");
            err = MakeHex(60, 22, 9, "Woods");
            err = MakeHex(60, 23, 6, "Woods:River");
            err = MakeHex(60, 24, 6, "Woods:Sloping Ground:River");
            err = MakeHex(60, 25, 4, "Clear:River");
            err = MakeHex(61, 1, 6, "Clear:Stream");
            err = MakeHex(61, 2, 6, "Clear:Stream");
            err = MakeHex(61, 3, 6, "Clear:Stream");
            err = MakeHex(61, 4, 7, "Clear");
            err = MakeHex(61, 5, 7, "Clear");
            err = MakeHex(61, 6, 8, "Clear");
            err = MakeHex(61, 7, 9, "Woods");
            err = MakeHex(61, 8, 7, "Woods");
            err = MakeHex(61, 9, 7, "Woods");
            err = MakeHex(61, 10, 6, "Clear:Stream");
            err = MakeHex(61, 11, 5, "Clear:Stream");
            err = MakeHex(61, 12, 4, "Clear:Stream");
            err = MakeHex(61, 13, 5, "Clear:Stream");
            err = MakeHex(61, 14, 6, "Clear");
            err = MakeHex(61, 15, 7, "Clear");
            err = MakeHex(61, 16, 8, "Clear:Road");
            err = MakeHex(61, 17, 8, "Woods");
            err = MakeHex(61, 18, 7, "Woods");
            err = MakeHex(61, 19, 6, "Woods:Stream");
            err = MakeHex(61, 20, 8, "Woods");
            err = MakeHex(61, 21, 6, "Woods:Sloping Ground:River");
            err = MakeHex(61, 22, 6, "Woods:Sloping Ground:River");
            err = MakeHex(61, 23, 4, "Clear:River");
            err = MakeHex(61, 24, 4, "Clear:River");
            err = MakeHex(61, 25, 4, "Clear:River");
            err = MakeHex(62, 1, 6, "Clear:Stream");
            err = MakeHex(62, 2, 6, "Clear:Stream");
            err = MakeHex(62, 3, 5, "Clear:Stream");
            err = MakeHex(62, 4, 6, "Clear:Stream");
            err = MakeHex(62, 5, 7, "Clear");
            err = MakeHex(62, 6, 8, "Clear");
            err = MakeHex(62, 7, 8, "Clear");
            err = MakeHex(62, 8, 7, "Woods");
            err = MakeHex(62, 9, 7, "Woods");
            err = MakeHex(62, 10, 6, "Woods:Stream");
            err = MakeHex(62, 11, 6, "Clear:Stream");
            err = MakeHex(62, 12, 5, "Clear:Stream");
            err = MakeHex(62, 13, 5, "Clear:Stream");
            err = MakeHex(62, 14, 6, "Clear");
            err = MakeHex(62, 15, 7, "Clear");
            err = MakeHex(62, 16, 8, "Clear");
            err = MakeHex(62, 17, 8, "Woods:Road");
            err = MakeHex(62, 18, 7, "Woods");
            err = MakeHex(62, 19, 6, "Woods");
            err = MakeHex(62, 20, 7, "Woods:River");
            err = MakeHex(62, 21, 6, "Woods:Sloping Ground:River");
            err = MakeHex(62, 22, 4, "Clear:River");
            err = MakeHex(62, 23, 4, "Clear:River");
            err = MakeHex(62, 24, 4, "Clear");
            err = MakeHex(62, 25, 4, "Clear");
            err = MakeHex(63, 1, 7, "Clear");
            err = MakeHex(63, 2, 6, "Clear:Stream");
            err = MakeHex(63, 3, 6, "Clear:Stream");
            err = MakeHex(63, 4, 6, "Clear");
            err = MakeHex(63, 5, 7, "Clear");
            err = MakeHex(63, 6, 8, "Woods");
            err = MakeHex(63, 7, 8, "Clear");
            err = MakeHex(63, 8, 7, "Clear");
            err = MakeHex(63, 9, 6, "Woods:Stream");
            err = MakeHex(63, 10, 6, "Clear:Stream");
            err = MakeHex(63, 11, 6, "Clear:Stream");
            err = MakeHex(63, 12, 5, "Clear:Stream");
            err = MakeHex(63, 13, 6, "Clear");
            err = MakeHex(63, 14, 6, "Clear");
            err = MakeHex(63, 15, 7, "Clear");
            err = MakeHex(63, 16, 9, "Woods:Road");
            err = MakeHex(63, 17, 8, "Woods");
            err = MakeHex(63, 18, 7, "Woods");
            err = MakeHex(63, 19, 7, "Woods:River");
            err = MakeHex(63, 20, 4, "Clear:River");
            err = MakeHex(63, 21, 5, "Clear:River");
            err = MakeHex(63, 22, 4, "Clear");
            err = MakeHex(63, 23, 5, "Clear");
            err = MakeHex(63, 24, 5, "Clear");
            err = MakeHex(63, 25, 5, "Clear");
            err = MakeHex(64, 1, 7, "Clear");
            err = MakeHex(64, 2, 8, "Clear");
            err = MakeHex(64, 3, 6, "Clear:Stream");
            err = MakeHex(64, 4, 6, "Clear:Stream");
            err = MakeHex(64, 5, 7, "Clear");
            err = MakeHex(64, 6, 8, "Clear");
            err = MakeHex(64, 7, 7, "Woods");
            err = MakeHex(64, 8, 8, "Clear");
            err = MakeHex(64, 9, 7, "Clear");
            err = MakeHex(64, 10, 6, "Clear:Stream");
            err = MakeHex(64, 11, 6, "Clear");
            err = MakeHex(64, 12, 5, "Clear:Stream");
            err = MakeHex(64, 13, 6, "Clear:Stream");
            err = MakeHex(64, 14, 6, "Clear");
            err = MakeHex(64, 15, 7, "Clear");
            err = MakeHex(64, 16, 8, "Woods:Road");
            err = MakeHex(64, 17, 8, "Woods");
            err = MakeHex(64, 18, 7, "Woods");
            err = MakeHex(64, 19, 7, "Woods:River");
            err = MakeHex(64, 20, 4, "Clear:River");
            err = MakeHex(64, 21, 4, "Clear");
            err = MakeHex(64, 22, 5, "Clear");
            err = MakeHex(64, 23, 5, "Clear");
            err = MakeHex(64, 24, 5, "Clear");
            err = MakeHex(64, 25, 5, "Clear");
            err = MakeHex(65, 1, 6, "Clear:Road");
            err = MakeHex(65, 2, 6, "Clear:Road:Stream");
            err = MakeHex(65, 3, 6, "Clear:Road:Stream");
            err = MakeHex(65, 4, 7, "Clear:Road");
            err = MakeHex(65, 5, 8, "Clear:Road");
            err = MakeHex(65, 6, 8, "Clear");
            err = MakeHex(65, 7, 7, "Clear");
            err = MakeHex(65, 8, 6, "Clear");
            err = MakeHex(65, 9, 6, "Clear");
            err = MakeHex(65, 10, 7, "Clear");
            err = MakeHex(65, 11, 6, "Clear:Stream");
            err = MakeHex(65, 12, 5, "Clear:Stream");
            err = MakeHex(65, 13, 6, "Clear");
            err = MakeHex(65, 14, 6, "Clear");
            err = MakeHex(65, 15, 8, "Clear:Road");
            err = MakeHex(65, 16, 8, "Woods");
            err = MakeHex(65, 17, 7, "Woods");
            err = MakeHex(65, 18, 8, "Woods");
            err = MakeHex(65, 19, 6, "Woods:Sloping Ground:River");
            err = MakeHex(65, 20, 4, "Clear:River");
            err = MakeHex(65, 21, 4, "Clear");
            err = MakeHex(65, 22, 5, "Clear");
            err = MakeHex(65, 23, 5, "Clear");
            err = MakeHex(65, 24, 5, "Clear");
            err = MakeHex(65, 25, 5, "Clear");
            err = MakeHex(66, 1, 7, "Clear");
            err = MakeHex(66, 2, 6, "Clear");
            err = MakeHex(66, 3, 7, "Clear:Stream");
            err = MakeHex(66, 4, 6, "Clear:Stream");
            err = MakeHex(66, 5, 7, "Clear:Road");
            err = MakeHex(66, 6, 8, "Clear:Road");
            err = MakeHex(66, 7, 7, "Clear:Road");
            err = MakeHex(66, 8, 8, "Clear:Road");
            err = MakeHex(66, 9, 7, "Clear");
            err = MakeHex(66, 10, 7, "Clear");
            err = MakeHex(66, 11, 6, "Clear");
            err = MakeHex(66, 12, 5, "Clear:Stream");
            err = MakeHex(66, 13, 6, "Clear:Stream");
            err = MakeHex(66, 14, 6, "Clear");
            err = MakeHex(66, 15, 8, "Clear");
            // Another Town hex, this one with a Road, given 9 as its third value.
            err = MakeHex(66, 16, 9, "Town:Road");
            err = MakeHex(66, 17, 8, "Clear");
            err = MakeHex(66, 18, 8, "Clear");
            err = MakeHex(66, 19, 9, "Clear");
            err = MakeHex(66, 20, 6, "Woods:Sloping Ground:River");
            err = MakeHex(66, 21, 4, "Clear:River");
            err = MakeHex(66, 22, 4, "Clear:River");
            err = MakeHex(66, 23, 5, "Clear:River");
            err = MakeHex(66, 24, 4, "Clear:River");
            err = MakeHex(66, 25, 4, "Clear:River");
            err = MakeHex(67, 1, 6, "Clear");
            err = MakeHex(67, 2, 8, "Clear");
            err = MakeHex(67, 3, 7, "Clear:Stream");
            err = MakeHex(67, 4, 6, "Clear:Road:Stream");
            err = MakeHex(67, 5, 8, "Clear");
            err = MakeHex(67, 6, 8, "Clear");
            err = MakeHex(67, 7, 9, "Woods");
            err = MakeHex(67, 8, 7, "Woods:Road");
            err = MakeHex(67, 9, 8, "Woods:Road");
            err = MakeHex(67, 10, 7, "Woods:Road");
            err = MakeHex(67, 11, 6, "Clear:Road:Stream");
            err = MakeHex(67, 12, 6, "Clear:Road:Stream");
            err = MakeHex(67, 13, 6, "Clear");
            err = MakeHex(67, 14, 7, "Clear");
            err = MakeHex(67, 15, 9, "Town:Road");
            err = MakeHex(67, 16, 9, "Clear");
            err = MakeHex(67, 17, 9, "Clear");
            err = MakeHex(67, 18, 8, "Clear");
            err = MakeHex(67, 19, 9, "Clear");
            err = MakeHex(67, 20, 6, "Woods:Sloping Ground:River");
            err = MakeHex(67, 21, 4, "Woods:River");
            err = MakeHex(67, 22, 4, "Woods:River");
            err = MakeHex(67, 23, 4, "Clear:River");
            err = MakeHex(67, 24, 4, "Clear:River");
            err = MakeHex(67, 25, 4, "Clear:River");
            err = MakeHex(68, 1, 7, "Clear");
            err = MakeHex(68, 2, 8, "Clear");
            err = MakeHex(68, 3, 7, "Clear:Stream");
            err = MakeHex(68, 4, 6, "Clear:Stream");
            err = MakeHex(68, 5, 7, "Clear:Road");
            err = MakeHex(68, 6, 9, "Clear");
            err = MakeHex(68, 7, 10, "Clear");
            err = MakeHex(68, 8, 8, "Woods");
            err = MakeHex(68, 9, 9, "Woods");
            err = MakeHex(68, 10, 7, "Woods");
            err = MakeHex(68, 11, 6, "Clear");
            err = MakeHex(68, 12, 6, "Clear:Stream");
            err = MakeHex(68, 13, 6, "Clear:Road:Stream");
            err = MakeHex(68, 14, 6, "Clear:Road");
            err = MakeHex(68, 15, 8, "Clear");
            err = MakeHex(68, 16, 8, "Clear:Road");
            err = MakeHex(68, 17, 9, "Clear");
            err = MakeHex(68, 18, 9, "Clear");
            err = MakeHex(68, 19, 9, "Clear");
            err = MakeHex(68, 20, 9, "Clear");
            err = MakeHex(68, 21, 6, "Woods:Sloping Ground");
            err = MakeHex(68, 22, 4, "Woods");
            err = MakeHex(68, 23, 4, "Woods");
            err = MakeHex(68, 24, 4, "Clear");
            err = MakeHex(68, 25, 4, "Clear");
            err = MakeHex(69, 1, 8, "Clear");
            err = MakeHex(69, 2, 8, "Clear");
            err = MakeHex(69, 3, 6, "Clear:Stream");
            err = MakeHex(69, 4, 8, "Clear:Road:Stream");
            err = MakeHex(69, 5, 8, "Clear");
            err = MakeHex(69, 6, 10, "Clear");
            err = MakeHex(69, 7, 9, "Clear");
            err = MakeHex(69, 8, 8, "Clear");
            err = MakeHex(69, 9, 7, "Clear");
            err = MakeHex(69, 10, 6, "Clear");
            err = MakeHex(69, 11, 6, "Clear");
            err = MakeHex(69, 12, 6, "Clear:Stream");
            err = MakeHex(69, 13, 6, "Clear:Stream");
            err = MakeHex(69, 14, 6, "Clear:Road");
            err = MakeHex(69, 15, 8, "Clear:Road");
            err = MakeHex(69, 16, 9, "Clear:Road");
            err = MakeHex(69, 17, 8, "Clear:Road");
            err = MakeHex(69, 18, 9, "Clear");
            err = MakeHex(69, 19, 8, "Clear");
            err = MakeHex(69, 20, 8, "Clear");
            err = MakeHex(69, 21, 7, "Woods");
            err = MakeHex(69, 22, 6, "Woods:Sloping Ground");
            err = MakeHex(69, 23, 6, "Woods:Sloping Ground");
            err = MakeHex(69, 24, 6, "Woods:Sloping Ground");
            err = MakeHex(69, 25, 6, "Clear");
            err = MakeHex(70, 1, 8, "Clear");
            err = MakeHex(70, 2, 9, "Clear");
            err = MakeHex(70, 3, 7, "Clear:Stream");
            err = MakeHex(70, 4, 7, "Clear:Road:Stream");
            err = MakeHex(70, 5, 9, "Clear");
            err = MakeHex(70, 6, 9, "Clear");
            err = MakeHex(70, 7, 10, "Clear");
            err = MakeHex(70, 8, 9, "Clear");
            err = MakeHex(70, 9, 7, "Clear");
            err = MakeHex(70, 10, 7, "Clear");
            err = MakeHex(70, 11, 8, "Clear");
            err = MakeHex(70, 12, 7, "Clear");
            err = MakeHex(70, 13, 6, "Clear:Stream");
            err = MakeHex(70, 14, 6, "Clear:Stream");
            err = MakeHex(70, 15, 8, "Clear");
            err = MakeHex(70, 16, 9, "Clear:Road");
            err = MakeHex(70, 17, 8, "Woods");
            err = MakeHex(70, 18, 8, "Woods:Road");
            err = MakeHex(70, 19, 8, "Clear:Road");
            err = MakeHex(70, 20, 8, "Clear:Road");
            err = MakeHex(70, 21, 7, "Clear:Road");
            err = MakeHex(70, 22, 7, "Clear:Road");
            err = MakeHex(70, 23, 8, "Clear:Road");
            err = MakeHex(70, 24, 8, "Clear:Road");
            err = MakeHex(70, 25, 7, "Clear");
            err = MakeHex(71, 1, 9, "Clear");
            err = MakeHex(71, 2, 8, "Clear");
            err = MakeHex(71, 3, 7, "Clear:Road:Stream");
            err = MakeHex(71, 4, 7, "Woods:Stream");
            err = MakeHex(71, 5, 9, "Clear");
            err = MakeHex(71, 6, 10, "Clear");
            err = MakeHex(71, 7, 9, "Clear");
            err = MakeHex(71, 8, 7, "Woods");
            err = MakeHex(71, 9, 7, "Clear");
            err = MakeHex(71, 10, 8, "Clear");
            err = MakeHex(71, 11, 8, "Clear");
            err = MakeHex(71, 12, 7, "Clear:Stream");
            err = MakeHex(71, 13, 6, "Clear:Stream");
            err = MakeHex(71, 14, 7, "Clear");
            err = MakeHex(71, 15, 8, "Clear:Road");
            err = MakeHex(71, 16, 9, "Woods");
            err = MakeHex(71, 17, 8, "Woods");
            err = MakeHex(71, 18, 7, "Woods:Stream");
            err = MakeHex(71, 19, 7, "Clear:Stream");
            err = MakeHex(71, 20, 7, "Clear");
            err = MakeHex(71, 21, 6, "Clear");
            err = MakeHex(71, 22, 7, "Clear");
            err = MakeHex(71, 23, 7, "Clear");
            err = MakeHex(71, 24, 7, "Clear:Road");
            err = MakeHex(71, 25, 6, "Clear:Road");
            err = MakeHex(72, 1, 9, "Woods");
            err = MakeHex(72, 2, 9, "Woods");
            err = MakeHex(72, 3, 8, "Clear:Road");
            err = MakeHex(72, 4, 7, "Clear:Stream");
            err = MakeHex(72, 5, 7, "Clear:Stream");
            err = MakeHex(72, 6, 9, "Clear");
            err = MakeHex(72, 7, 9, "Clear");
            err = MakeHex(72, 8, 8, "Clear");
            err = MakeHex(72, 9, 9, "Clear");
            err = MakeHex(72, 10, 8, "Clear");
            err = MakeHex(72, 11, 9, "Clear");
            err = MakeHex(72, 12, 8, "Clear");
            err = MakeHex(72, 13, 6, "Clear:Stream");
            err = MakeHex(72, 14, 7, "Clear:Stream");
            err = MakeHex(72, 15, 8, "Clear");
            err = MakeHex(72, 16, 8, "Woods:Road");
            err = MakeHex(72, 17, 8, "Woods");
            err = MakeHex(72, 18, 8, "Woods");
            err = MakeHex(72, 19, 7, "Woods:Stream");
            err = MakeHex(72, 20, 6, "Clear:Stream");
            err = MakeHex(72, 21, 6, "Clear:Stream");
            err = MakeHex(72, 22, 6, "Clear");
            err = MakeHex(72, 23, 6, "Clear:Stream");
            err = MakeHex(72, 24, 6, "Clear:Stream");
            err = MakeHex(72, 25, 6, "Clear:Stream");
            err = MakeHex(73, 1, 10, "Woods");
            err = MakeHex(73, 2, 9, "Clear:Road:Stream");
            err = MakeHex(73, 3, 7, "Clear:Stream");
            err = MakeHex(73, 4, 8, "Clear:Stream");
            err = MakeHex(73, 5, 8, "Clear");
            err = MakeHex(73, 6, 8, "Clear");
            err = MakeHex(73, 7, 9, "Clear");
            err = MakeHex(73, 8, 8, "Clear");
            err = MakeHex(73, 9, 9, "Clear");
            err = MakeHex(73, 10, 8, "Clear");
            err = MakeHex(73, 11, 9, "Clear");
            err = MakeHex(73, 12, 8, "Clear:Stream");
            err = MakeHex(73, 13, 7, "Clear:Stream");
            err = MakeHex(73, 14, 8, "Clear");
            err = MakeHex(73, 15, 8, "Clear:Road");
            err = MakeHex(73, 16, 7, "Clear");
            err = MakeHex(73, 17, 7, "Clear");
            err = MakeHex(73, 18, 7, "Clear");
            err = MakeHex(73, 19, 7, "Clear:Stream");
            err = MakeHex(73, 20, 7, "Clear:Stream");
            err = MakeHex(73, 21, 6, "Clear:Stream");
            err = MakeHex(73, 22, 6, "Clear:Stream");
            err = MakeHex(73, 23, 6, "Clear:Stream");
            err = MakeHex(73, 24, 6, "Clear:Stream");
            err = MakeHex(73, 25, 6, "Clear:Stream");
            err = MakeHex(74, 1, 7, "Clear");
            err = MakeHex(74, 2, 7, "Clear:Road:Stream");
            err = MakeHex(74, 3, 8, "Clear:Stream");
            err = MakeHex(74, 4, 8, "Clear:Stream");
            err = MakeHex(74, 5, 8, "Clear");
            err = MakeHex(74, 6, 9, "Clear");
            err = MakeHex(74, 7, 9, "Clear");
            err = MakeHex(74, 8, 9, "Woods");
            err = MakeHex(74, 9, 8, "Clear");
            err = MakeHex(74, 10, 9, "Woods");
            err = MakeHex(74, 11, 10, "Woods");
            err = MakeHex(74, 12, 8, "Woods");
            err = MakeHex(74, 13, 7, "Clear:Stream");
            err = MakeHex(74, 14, 7, "Clear:Stream");
            err = MakeHex(74, 15, 8, "Clear:Road");
            err = MakeHex(74, 16, 8, "Clear");
            err = MakeHex(74, 17, 7, "Clear:Stream");
            err = MakeHex(74, 18, 7, "Clear:Stream");
            err = MakeHex(74, 19, 7, "Clear:Stream");
            err = MakeHex(74, 20, 7, "Clear:Stream");
            err = MakeHex(74, 21, 7, "Clear:Stream");
            err = MakeHex(74, 22, 6, "Clear:Stream");
            err = MakeHex(74, 23, 7, "Clear:Stream");
            err = MakeHex(74, 24, 7, "Clear");
            err = MakeHex(74, 25, 7, "Clear");
            err = MakeHex(75, 1, 8, "Clear:Road:Stream");
            err = MakeHex(75, 2, 8, "Clear:Stream");
            err = MakeHex(75, 3, 9, "Clear");
            err = MakeHex(75, 4, 9, "Clear");
            err = MakeHex(75, 5, 9, "Clear");
            err = MakeHex(75, 6, 10, "Clear");
            err = MakeHex(75, 7, 10, "Clear");
            err = MakeHex(75, 8, 8, "Woods");
            err = MakeHex(75, 9, 7, "Clear");
            err = MakeHex(75, 10, 10, "Woods");
            err = MakeHex(75, 11, 10, "Clear");
            err = MakeHex(75, 12, 8, "Clear");
            err = MakeHex(75, 13, 7, "Clear:Stream");
            err = MakeHex(75, 14, 8, "Clear");
            err = MakeHex(75, 15, 8, "Clear:Road");
            err = MakeHex(75, 16, 7, "Clear:Stream");
            err = MakeHex(75, 17, 7, "Clear:Stream");
            err = MakeHex(75, 18, 7, "Clear:Stream");
            err = MakeHex(75, 19, 6, "Clear:Stream");
            err = MakeHex(75, 20, 6, "Clear:Stream");
            err = MakeHex(75, 21, 6, "Clear:Stream");
            err = MakeHex(75, 22, 7, "Clear");
            err = MakeHex(75, 23, 8, "Clear");
            err = MakeHex(75, 24, 7, "Clear");
            err = MakeHex(75, 25, 7, "Clear");
            // Column 76 is lastColumn: column-axis 6 × 76 − 4 = 452, pixel x 8179. Its right-side
            // neighbours fall in column 77, which has no MakeHex call in this table.
            err = MakeHex(76, 1, 8, "Clear:Road:Stream");
            err = MakeHex(76, 2, 8, "Clear:Stream");
            err = MakeHex(76, 3, 9, "Clear");
            err = MakeHex(76, 4, 10, "Clear");
            err = MakeHex(76, 5, 10, "Clear");
            err = MakeHex(76, 6, 10, "Clear");
            err = MakeHex(76, 7, 10, "Clear");
            err = MakeHex(76, 8, 9, "Woods");
            err = MakeHex(76, 9, 7, "Clear");
            err = MakeHex(76, 10, 8, "Woods");
            err = MakeHex(76, 11, 10, "Clear");
            err = MakeHex(76, 12, 8, "Clear");
            err = MakeHex(76, 13, 8, "Clear");
            err = MakeHex(76, 14, 8, "Clear");
            err = MakeHex(76, 15, 8, "Clear:Road");
            err = MakeHex(76, 16, 8, "Clear:Stream");
            err = MakeHex(76, 17, 8, "Clear:Stream");
            err = MakeHex(76, 18, 7, "Clear");
            err = MakeHex(76, 19, 6, "Clear");
            err = MakeHex(76, 20, 7, "Clear");
            err = MakeHex(76, 21, 7, "Clear");
            err = MakeHex(76, 22, 7, "Clear");
            err = MakeHex(76, 23, 7, "Clear");
            err = MakeHex(76, 24, 7, "Clear");
            // (76, 25) is the far corner. Generate3DMap places it at column-axis 452 and row-axis
            // 169.785. Its UV hexagon runs from pixel x 8143 to 8287 and from pixel y 3013.375 to
            // 3138.125, still inside the 8350 by 3226 image.
            err = MakeHex(76, 25, 7, "Clear");
        }
        return (err);
    }

    /*************************************************************************
     Function:      Generate3DMap

     Description:   Generate the three-dimensional version of the map.

     Parameters:    theStackPrefabList - List of prefab objects for
                     different stack heights.
                    theHexagonPrefab - Prefab object for a hexagon
                    theMapPanelObject - Map Panel object for overlay
                    theBaseObject - Base object on which the hex sheet map sits

     Returned:      false if successful, or true if an error was
                     reported.
    *************************************************************************/
    public override bool Generate3DMap(ArrayList theStackPrefabList, GameObject theHexagonPrefab, GameObject theMapPanelObject, GameObject theBaseObject)
    {
        // err starts false. A null from either Instantiate or a missing mesh sets it, which stops
        // the hex loop at once and skips the base and panel changes; hexes built before that stay
        // in the scene.
        bool err = false;

        // A null or empty hex list, or a null prefab list, skips everything, including the base
        // and panel, and the method returns false. theHexagonPrefab has to be non-null, since
        // Unity's Instantiate throws when given a null original.
        if ( (hexLocList != null) && (hexLocList.Count > 0)
                && (theStackPrefabList != null))
        {
            
            /* Go through all the hexes one by one. */
            for (int i = 0; (!err) && (i < hexLocList.Count); i++)
            {
                // Entries are cast straight to HexLocation, so the list must hold only HexLocation
                // objects or the cast throws InvalidCastException.
                HexLocation hexLoc = (HexLocation)hexLocList[i];

                // yPos stays 0, so every stack is placed at height 0. The level changes only which
                // stack prefab is used and how high the hex face is put.
                float xPos = 0.0f;
                float yPos = 0.0f;
                float zPos = 0.0f;

                /* Calculate the difference in columns and rows from the reference
                   position. */
                int colDiff = hexLoc.column - refHexAColumn;
                // colDiff and rowDiff are signed counts from hex A (37, 12); for hex (1, 1) they
                // are −36 and −11.
                int rowDiff = hexLoc.row - refHexARow;

                // Holds the half-hex shift along the row axis for a column whose parity differs
                // from hex A's column; it stays 0 when the parities match.
                float offsetByHex = 0.0f;

                // With hex A in odd column 37, this first branch catches every even column and the
                // second branch cannot match. The second covers an even reference column, which
                // would shift odd columns the other way.
                if ((hexLoc.column % 2 == 0) && (refHexAColumn % 2 == 1))
                {
                    offsetByHex = (refHexHeight / 2) * -1.0f;
                }
                else if ((hexLoc.column % 2 == 1) && (refHexAColumn % 2 == 0))
                {
                    offsetByHex = (refHexHeight / 2);
                }
                
                // Column axis: 216 + colDiff × 6, which equals 6 × (column − 1). Column 1 gives
                // 216 − 216 = 0, and column 76 gives 450.
                xPos = refHexAXOffset + colDiff * (refHexBXOffset - refHexAXOffset);
                // Row axis: 79.695 + rowDiff × 6.93 + shift. Hex (1, 1), an odd column, gives
                // 79.695 − 76.23 = 3.465, and hex (2, 1), an even column, gives 3.465 − 3.465 = 0.
                zPos = refHexAYOffset + rowDiff * refHexHeight + offsetByHex;

                /* Offset the map. */
                xPos += (refHexBXOffset - refHexAXOffset)/3.0f;
                // A third of a column step (2) and half a hex (3.465) are added to the two axes.
                // After that, hex (1, 1) is at 2 and 6.93, and hex (2, 1) at 8 and 3.465. In
                // general the column axis is 6 × column − 4, and the row axis is 6.93 × row for
                // odd columns and 6.93 × row − 3.465 for even ones.
                zPos += refHexHeight / 2.0f;

                // Both map offsets are 0 as the constructor sets them, so these two lines leave
                // the position unchanged on this sheet.
                xPos += mapZOffset;
                zPos += mapXOffset;

                // The stack prefab is chosen by level at index level − 1, so level 1 takes element
                // 0 and level 10, used at (27, 4), needs at least ten prefabs. A level of 0, or
                // one beyond the list's count, makes ArrayList throw ArgumentOutOfRangeException,
                // and the element must be a GameObject for the cast.
                GameObject stackObj = UnityEngine.Object.Instantiate((GameObject)theStackPrefabList[hexLoc.level-1]);

                if (stackObj == null)
                {
                    err = true;
                }
                else
                {

                    // Unity's x gets the row-axis value and z gets the column-axis value, so map
                    // columns run along world z and rows along world x. CalcRelativeCoordForHex
                    // returns the same two numbers with coordX as the column axis.
                    stackObj.transform.position = new Vector3(zPos, yPos, xPos);
                    // Rotates the stack 90 degrees about its z axis, the same rotation given to
                    // the hex face and to the map panel.
                    stackObj.transform.Rotate(0.0f, 0.0f, 90.0f);

                }

                // The hexagon is made only when the stack was made, so a failure never leaves a
                // face without its stack.
                if (!err)
                {
                    /* Generate a hexagon. */
                    GameObject hexObj = UnityEngine.Object.Instantiate(theHexagonPrefab);
                    if (hexObj == null)
                    {
                        err = true;
                    }
                    else
                    {

                        // The face goes at the level value plus 0.01: for level 6 it sits at
                        // height 6.01. Because stacks stand at height 0, face height comes
                        // directly from the level.
                        hexObj.transform.position = new Vector3(zPos, hexLoc.level + 0.01f, xPos);
                        hexObj.transform.Rotate(0.0f, 0.0f, 90.0f);

                        // The face component is read once and used for both links below. If the
                        // hexagon prefab has no HexFaceInterface, hexFaceIntf is null and neither
                        // hexLoc.hexIntf nor the face's hexLoc is set.
                        HexFaceInterface hexFaceIntf = hexObj.GetComponent<HexFaceInterface>();
                        if (hexFaceIntf != null)
                        {
                            /* Interconnect them. */
                            hexLoc.hexIntf = hexFaceIntf;
                            // The two-way link lets code holding either object reach the other.
                            // GenerateAdjHexLocLists takes its HexLocation from a face's hexLoc,
                            // so only faces linked here can give it a non-null neighbour entry.
                            hexFaceIntf.hexLoc = hexLoc;
                        }

                       /* Interconnect the stack to the hex face. */
                        StackInterface stackIntf = stackObj.GetComponent<StackInterface>();
                        // The stack learns which face sits on it. When the hexagon has no
                        // HexFaceInterface, null is stored here, so code reading the stack's
                        // hexFaceIntf has to handle that case.
                        if (stackIntf != null)
                        {
                            stackIntf.hexFaceIntf = hexFaceIntf;
                        }

                       
                    

                        /* Generate the texture coordinates mapping from the
                           original image to the size in the Unity 3D
                           version. */
                        Vector2[] newUVs = new Vector2[6];
                        
                        if (newUVs == null)
                        {
                            err = true;
                        }
                        else
                        {
                            /* Calculate the pixel x and y coordinates within
                                   the original map. */
                            float pixelX = 0.0f;
                            // pixelX and pixelY become the image position of the hex's UV vertex
                            // 3. The other five vertices are fixed offsets from it, forming a
                            // hexagon 144 pixels wide (from −36 to +108) and 124.75 pixels high.
                            float pixelY = 0.0f;

                            float pixelXHeightOffset = 0.0f;
                            float pixelYHeightOffset = 0.0f;
                            float pixelXWidthOffset = 0.0f;
                            float pixelYWidthOffset = 0.0f;

                            float pixelXOffset = 0.0f;
                            float pixelYOffset = 0.0f;
                        
                            // Same parity test as for world positions. Even columns against odd
                            // reference 37 get −62.375 pixels, half of 124.75; that value sets
                            // pixelY and is then replaced by each vertex's own offset.
                            if ((hexLoc.column % 2 == 0) && (refHexAColumn % 2 == 1))
                            {
                                pixelYOffset = refHexHeightPixelsOriginal / 2.0f * -1.0f;
                            }
                            else if ((hexLoc.column % 2 == 1) && (refHexAColumn % 2 == 0))
                            {
                                pixelYOffset = refHexHeightPixelsOriginal / 2.0f;
                            }


                            // pixelX = 3967 + colDiff × 108, which equals 108 × column − 29:
                            // column 1 gives 79 and column 76 gives 8179.
                            pixelX = refHexAXPixelsOffsetOriginal + colDiff * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
                            // pixelY = 1454 + rowDiff × 124.75 + shift, which is 124.75 × row − 43
                            // for odd columns and 124.75 × row − 105.375 for even ones. Hex (1, 1)
                            // gives 81.75, so its vertex 3 UV is (79 / 8350, (3226 − 81.75) /
                            // 3226) ≈ (0.0095, 0.9747).
                            pixelY = refHexAYPixelsOffsetOriginal + rowDiff * refHexHeightPixelsOriginal + pixelYOffset;

                            /* Upper right coordinate */
                            newUVs[3] = new Vector2(pixelX / mapPixelsXOriginal,
                                                    (mapPixelsYOriginal - pixelY) / mapPixelsYOriginal);
                        
                        
                            // Vertex 0 is 72 pixels (two thirds of the 108 column step) right of
                            // vertex 3 on the same pixel row, so the hexagon's top edge in the
                            // image runs from pixelX to pixelX + 72.
                            pixelXOffset = (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2.0f/3.0f;
                            pixelYOffset = 0.0f;

                            /* Top coordinate */
                            pixelXWidthOffset = pixelX + pixelXOffset;
                            pixelYWidthOffset = pixelY + pixelYOffset;

                            // Each UV divides by the image size and flips the vertical, because
                            // image rows count down from the top while UV v counts up from the
                            // bottom. A pixel y of 0 gives v = 1 and a pixel y of 3226 gives v =
                            // 0.
                            newUVs[0] = new Vector2(pixelXWidthOffset / mapPixelsXOriginal,
                                                (mapPixelsYOriginal - pixelYWidthOffset) / mapPixelsYOriginal);
                        
                            // Vertex 1 is the widest point on the right: a full column step, 108
                            // pixels, across and half a hex, 62.375 pixels, down from vertex 3.
                            pixelXOffset = (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
                            pixelYOffset = refHexHeightPixelsOriginal / 2.0f;

                            /* Upper left coordinate */
                         
                            pixelXWidthOffset = pixelX + pixelXOffset;
                            pixelYWidthOffset = pixelY + pixelYOffset;

                            newUVs[1] = new Vector2(pixelXWidthOffset / mapPixelsXOriginal,
                                                    (mapPixelsYOriginal - pixelYWidthOffset) / mapPixelsYOriginal);
                        
                            // Vertex 2 is 72 across and a full hex height, 124.75, down: the right
                            // end of the bottom edge, opposite vertex 0.
                            pixelXOffset = (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2.0f/3.0f;
                            pixelYOffset = refHexHeightPixelsOriginal;

                            /* Bottom left coordinate. */
                        
                            pixelXWidthOffset = pixelX + pixelXOffset;
                            pixelYWidthOffset = pixelY + pixelYOffset;

                            newUVs[2] = new Vector2(pixelXWidthOffset / mapPixelsXOriginal,
                                                    (mapPixelsYOriginal - pixelYWidthOffset) / mapPixelsYOriginal);
                        
                            // Vertex 4 sits straight below vertex 3, so the bottom edge runs from
                            // pixelX to pixelX + 72, the same as the top edge.
                            pixelXOffset = 0.0f;
                            pixelYOffset = refHexHeightPixelsOriginal;

                            /* Bottom coordinate. */
                            pixelXWidthOffset = pixelX + pixelXOffset;
                            pixelYWidthOffset = pixelY + pixelYOffset;


                            newUVs[4] = new Vector2(pixelXWidthOffset / mapPixelsXOriginal,
                                                    (mapPixelsYOriginal - pixelYWidthOffset) / mapPixelsYOriginal);

                            // Vertex 5 is the widest point on the left, 36 pixels (a third of 108)
                            // before pixelX and halfway down. With vertex 1 at +108, the full span
                            // is 144 pixels, four thirds of the column step, as for flat-topped
                            // hexagons whose columns overlap by a quarter of their width.
                            pixelXOffset = -(refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) / 3.0f;
                            pixelYOffset = refHexHeightPixelsOriginal / 2.0f;

                            /* Bottom right. */
                            pixelXWidthOffset = pixelX + pixelXOffset;
                            pixelYWidthOffset = pixelY + pixelYOffset;

                            // For hex (1, 1), the six UVs cover pixel x 43 to 187 and pixel y
                            // 81.75 to 206.5, all inside the 8350 by 3226 image.
                            newUVs[5] = new Vector2(pixelXWidthOffset / mapPixelsXOriginal,
                                                    (mapPixelsYOriginal - pixelYWidthOffset) / mapPixelsYOriginal);



                            /* Fill in the new UVs. */
                            Mesh existingMesh = hexObj.GetComponent<MeshFilter>().mesh;

                            // newUVs[i] pairs with mesh vertex i, so the hexagon prefab's mesh
                            // needs exactly six vertices in this order; Unity does not accept a uv
                            // array whose length differs from the vertex count. MeshFilter.mesh
                            // gives this object its own mesh copy, so setting one hex's UVs leaves
                            // the prefab and the other hexes unchanged. The prefab also needs a
                            // MeshFilter, because GetComponent returns null without one.
                            if (existingMesh == null)
                            {
                                err = true;
                            }
                            else
                            {
                                /* Apply the texture. */
                                existingMesh.uv = newUVs;
                            }
                        }
                    }
                }
            }

            /* Enlarge the base to stretch beyond the ends of the map. */
            if ((!err) && (theBaseObject != null))
            {

                // Row-axis length: 25 rows × 6.93 + 3.465 = 176.715, which is the rows' 173.25
                // plus the half-hex stagger between even and odd columns.
                float mapVertLength = (maxRow - firstRow + 1) * refHexHeight + refHexHeight/2.0f;
                // Column-axis length: 76 × 6 + 2 = 458.
                float mapHorizLength = (lastColumn - firstColumn + 1) * (refHexBXOffset - refHexAXOffset) + (refHexBXOffset - refHexAXOffset)/3.0f;

                // Translate moves the base by these amounts rather than to them, so the result
                // depends on where the base started, and a second run would move it again. The
                // row-axis move of 88.3575 is the midpoint of hex positions 3.465 to 173.25, and
                // the column-axis move of 229 − 2 = 227 is the midpoint of 2 (column 1) and 452
                // (column 76).
                theBaseObject.transform.Translate(mapVertLength/2.0f + mapXOffset, 0.0f, mapHorizLength/2.0f - (refHexBXOffset - refHexAXOffset)/3.0f + mapZOffset, Space.World);

                // The base reaches one hex height beyond the map on the row axis: 176.715 + 6.93 =
                // 183.645.
                float baseVertLength = mapVertLength + refHexHeight;
                // On the column axis it adds two thirds of a column step: 458 + 4 = 462.
                float baseHorizLength = mapHorizLength + (refHexBXOffset - refHexAXOffset) * 2.0f / 3.0f;

                // Each length is multiplied by 50, giving local scale (9182.25, 23100, 50): the
                // row length goes to local x and the column length to local y.
                theBaseObject.transform.localScale = new Vector3(baseVertLength * 50.0f, baseHorizLength * 50.0f, 50.0f);
            }


            /* Enlarge the map panel overlay to stretch beyond the ends of the map. */
            if ((!err) && (theMapPanelObject != null))
            {
                /* Note: Enlarging the scale caused it to be unbalanced so use
                   translation instead. */
                theMapPanelObject.transform.Translate(167 + mapXOffset, 0.0f, 24.5f + mapZOffset, Space.World);
                // The panel is moved by fixed amounts (167 and 24.5 world units plus the zero map
                // offsets), then rotated 90 degrees about z like the stacks and faces. These
                // numbers are not derived from the hex constants. Like the base, this is a
                // relative move, so a second Generate3DMap call shifts the panel again.
                theMapPanelObject.transform.Rotate(0.0f, 0.0f, 90.0f);
            }
        }

        // A false result covers both full success and a skipped run on an empty or missing list,
        // so callers can't tell those two apart from the return value alone.
        return (err);
    }

    
    /*************************************************************************
     Function:      CalcRelativeCoordForHex

     Description:   Calculate the relative X and Y coordinate for a hex.

     Parameters:    column - the column for the current hex.
                    row - the row for the current hex.
                    coordX - the x coordinate within the map.
                    coordY - the y coordinate within the map.

     Returned:      false if successful, or true if an error was
                     reported.
    *************************************************************************/
    public override bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY)
    {
        // Repeats Generate3DMap's position arithmetic without map offsets, Unity objects or range
        // checks. Any column and row get coordinates, whether on the sheet or not, and nothing
        // here sets err, so the result is always false.
        bool err = false;

        // Both outputs are cleared first, so on return they hold only the values computed below.
        coordX = 0.0f;
        coordY = 0.0f;

        float xPos = 0.0f;
        float yPos = 0.0f;

        /* Calculate the difference in columns and rows from the reference
                   position. */
        int colDiff = column - refHexAColumn;
        // Counted from hex A (37, 12): for (38, 12), colDiff is 1 and rowDiff is 0.
        int rowDiff = row - refHexARow;

        float offsetByHex = 0.0f;

        // An even column against odd reference 37 takes half a hex, 3.465, off the row value:
        // column 38 gets the shift and column 37 does not.
        if ((column % 2 == 0) && (refHexAColumn % 2 == 1))
        {
            offsetByHex = (refHexHeight / 2) * -1.0f;

        }
        else if ((column % 2 == 1) && (refHexAColumn % 2 == 0))
        {
            offsetByHex = (refHexHeight / 2);
        }

        // For column 38: 216 + 1 × 6 = 222.
        xPos = refHexAXOffset + colDiff * (refHexBXOffset - refHexAXOffset);
        // For (38, 12): 79.695 + 0 − 3.465 = 76.23.
        yPos = refHexAYOffset + rowDiff * refHexHeight + offsetByHex;

        /* Offset the map. */
        xPos += (refHexBXOffset - refHexAXOffset) / 3.0f;
        // After these offsets, (38, 12) gives 224 and 79.695, and (37, 12) gives 218 and 83.16. In
        // general the column value is 6 × column − 4, and the row value is 6.93 × row for odd
        // columns and 6.93 × row − 3.465 for even ones.
        yPos += refHexHeight / 2.0f;

        // coordX gets the column-axis value and coordY the row-axis value; Generate3DMap puts
        // these same two numbers into world z and world x.
        coordX = xPos;
        coordY = yPos;

        return (err);
    }

    /*************************************************************************
     Function:      GenerateAdjHexLocLists

     Description:   Set up the adjacent hex lists. For rectangular hexes the
                     order is top, top-right, bottom-right, bottom, bottom-left,
                     top-left. Where there is no connection it is null.
                     one wing, so will always be exactly 6 adjacent hexes.

     Parameters:    theMultiSheetHexMap - reference to the all sheet map
                     interface (in case the hex spans more than one map sheet).

     Returned:      false if successful, or true if an error was
                     reported.
    *************************************************************************/
    public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap)
    {
        // Nothing below sets err, so the method returns false even when no neighbour resolves. A
        // null or empty hex list leaves every hex's adjHexLocList as it was.
        bool err = false;

        /* These lists define the possible coordinates for the 6 adjacent hexes.
         * For rectangular hexes the order is top, top-right, bottom-right,
         * bottom, bottom-left, top-left. ) (For subscript position 1 and 2 as  
         * 0, these will be irrelevant in sprataly since each map sheet only has
         * one wing, so will always be exactly 6 adjacent hexes.
         */
        int[] listA1 = { 0, 1, 1, 0, -1, -1 };
        // Element j of list1 and list2 gives the column and row offsets of neighbour j. For even
        // columns (the A lists) they are top (0, −1), top-right (1, −1), bottom-right (1, 0),
        // bottom (0, 1), bottom-left (−1, 0) and top-left (−1, −1).
        int[] listA2 = { -1, -1, 0, 1, 0, -1 };
        int[] listB1 = { 0, 1, 1, 0, -1, -1 };
        // For odd columns (the B lists): top (0, −1), top-right (1, 0), bottom-right (1, 1),
        // bottom (0, 1), bottom-left (−1, 1), top-left (−1, 0). Odd columns sit half a hex further
        // along the row axis, so their side neighbours share or follow their row, while an even
        // column's side neighbours share or precede it.
        int[] listB2 = { -1, 0, 1, 1, 1, 0 };

        // theMultiSheetHexMap has to be non-null whenever the list has hexes, because it is called
        // for every neighbour without a check.
        if ((hexLocList != null) && (hexLocList.Count > 0))
        {
            for (int i = 0; i < hexLocList.Count; i++)
            {
                HexLocation hexLoc = (HexLocation)hexLocList[i];

                int[] list1 = listA1;
                int[] list2 = listA2;

                /* Choose the appropriate lists depending on whether the column
                   is even or not. */
                if ((hexLoc.column % 2) != 0)
                {
                    // Example: hex (3, 5) is odd, so its neighbours are (3, 4), (4, 5), (4, 6),
                    // (3, 6), (2, 6) and (2, 5). Hex (2, 5) is even and gets (2, 4), (3, 4), (3,
                    // 5), (2, 6), (1, 5) and (1, 4). The pairs agree: (3, 5) is the bottom-right
                    // of (2, 5), and (2, 5) is the top-left of (3, 5).
                    list1 = listB1;
                    list2 = listB2;
                }

                // The list is created at the first neighbour of each hex, so hexes never share one
                // list, and the previous hex's list is not reused.
                ArrayList list = null;

                // There are always six iterations, so every hex gets exactly six entries, and
                // index j keeps its direction even when a neighbour is missing.
                for (int j = 0; j < 6; j++)
                {
                    /* Work out the cell for the connected hex based on the two
                       lists for this current hex. */
                    int colPos = hexLoc.column + list1[j];
                    // Offsets can point outside the sheet: hex (1, 1) asks for (1, 0), (0, 2) and
                    // (0, 1) as well as its three neighbours on the sheet.
                    int rowPos = hexLoc.row + list2[j];

                    HexLocation newHexLoc = null;

                    /* Manage the case where the connected hex is across on another
                       map sheet. */
                    HexFaceInterface hexIntf = theMultiSheetHexMap.GetHexFaceInterface(id, colPos, rowPos);
                    // The lookup goes through theMultiSheetHexMap with this sheet's id and the raw
                    // column and row, so positions beyond this sheet are resolved there. The
                    // HexLocation is read from the returned face's hexLoc, the link Generate3DMap
                    // sets.
                    if (hexIntf != null)
                    {
                        newHexLoc = hexIntf.hexLoc;
                    }

                    /* Set up the adjacent hex list if it hasn't been done so yet.*/
                    if (list == null)
                    {
                        list = new ArrayList();
                    }

                    /* Add the next adjacent hex list position, which can be 
                       null is this current hex is on the edge of the map. */
                    if (list != null)
                    {
                        // When no face is found, null is added as it is, keeping all six positions
                        // in line with their directions.
                        list.Add(newHexLoc);
                    }
                }

                /* Set the list for this hex. */
                hexLoc.adjHexLocList = list;

            } /* Cycle through all hexes. */
        } /* Not empty list. */


        // By this point each hex's adjHexLocList has been replaced by its new six-entry list, so a
        // second run rebuilds every list rather than adding to it.
        return (err);
    }

    /*************************************************************************
     Function:      GenerateRidges

     Description:   Generate the ridges depicting rugged terrain. The
                     coordinates have to be set as absolute here because they may span
                     more than one map sheet, and this routine is called when all map
                     sheet information is known.

     Parameters:    theMultiSheetHexMap - reference to the all sheet map
                     interface (in case the ridge spans more than one map sheet.

     Returned:      false if successful, or true if an error was
                     reported.
    *************************************************************************/
    public override bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap)
    {
        // Results are combined with |=, which evaluates its right side every time. So every ridge
        // is requested even after an earlier call returns true, and any true result stays in err.
        bool err = false;

        /* Hit coordinate - use column, row, startAngle, endAngle. */
        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 6, 22, 1, 8);
        // Columns and rows here use the same numbering as Initialise; (6, 22) and (8, 22) are both
        // row 22, which is the last row of columns 1 to 9.
        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 8, 22, 1, 7);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 9, 2, 3, 7);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 11, 13, 2, 5);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 24, 11, 2, 4);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 30, 14, 2, 5);
        // The same hex, (30, 14), gets two calls that differ only in the fourth value, 2 and 3.
        // Each is a separate request, and both results go into err.
        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 30, 14, 3, 5);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 31, 14, 1, 5);
        // (31, 14) also gets two calls, with fourth values 1 and 2.
        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 31, 14, 2, 5);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 32, 15, 1, 5);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 32, 17, 3, 4);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 33, 23, 1, 7);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 35, 15, 1, 5);
        // (35, 15) follows the same pattern, with fourth values 1 and 2.
        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 35, 15, 2, 5);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 48, 18, 3, 6);

        // (50, 25) is on maxRow, the last row of the columns that reach 25.
        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 50, 25, 1, 6);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 53, 14, 2, 6);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 57, 9, 2, 8);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 59, 18, 2, 8);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 60, 7, 1, 8);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 61, 11, 3, 6);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 64, 11, 1, 7);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 64, 16, 3, 9);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 65, 16, 1, 9);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 67, 6, 1, 9);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 71, 3, 3, 8);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 71, 11, 1, 9);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 72, 8, 3, 9);

        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 72, 23, 1, 7);

        // The fifth value is 10 here, for (73, 11); the final call, for (75, 5), uses 10 as well.
        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 73, 11, 1, 10);

        // After this call comes the last one, for (75, 5), which is made inside the return as the
        // left operand of ||. It therefore runs before err is checked, and the result is true if
        // it or any earlier call returned true.
        err |= theMultiSheetHexMap.MakeHexFaceRidge(id, 74, 5, 1, 9);

        // A failure of any call is returned.
        return(theMultiSheetHexMap.MakeHexFaceRidge(id, 75, 5, 1, 10) || err);
    }

}
