/*
 * Sets up and builds one hex map sheet of 18 columns and up to 25 rows. The constructor fixes the
 * grid bounds and two reference hexes, which tie column and row numbers to world units and to
 * pixels of a 2200 by 3400 map image. Initialise then fills hexLocList through MakeHex, giving
 * each hex a number and colon-separated terrain tags. Generate3DMap walks that list and, for each
 * hex, places a stack prefab and a hexagon face, textures the face from the map image and links
 * the face and its HexLocation to each other; it then sizes a base object and moves a map panel.
 * GenerateAdjHexLocLists reads neighbours back through those face links via the multi-sheet map,
 * so Generate3DMap has to run first. CalcRelativeCoordForHex repeats the world-position formula
 * for any column and row.
 */
using System;
using System.Collections;

using UnityEngine;

/// <summary>
/// The constructor sets the shared fields (grid bounds, reference hexes, pixel sizes, hexLocList)
/// and the overrides below read them. hexLocList stays null until Initialise runs, and
/// Generate3DMap and GenerateAdjHexLocLists do nothing while it is null or empty.
/// </summary>
public class CSHexMap : HexMap
{
    public CSHexMap() {
        // The id is the key this sheet passes to the multi-sheet map in GenerateAdjHexLocLists and
        // GenerateRidges.
        id = "";
        
        // Generate3DMap adds both offsets after the grid maths. mapXOffset moves hexes along Unity
        // x, which carries the row direction, and mapZOffset moves them along Unity z, which
        // carries the column direction.
        mapXOffset = 0;
        mapZOffset = 0;

        // Columns run 1 to 18 and rows 1 to 25. Generate3DMap derives the base-board size from
        // these bounds. Initialise lists shorter columns too, so not every column reaches maxRow.
        firstColumn = 1;
        lastColumn = 18;
        firstRow = 1;
        maxRow = 25;

        // Reference hex A (column 8, row 13) anchors every position. Its world offset is X = 6.0 *
        // 7 = 42 and Y = 6.93 * 12 + 3.465 = 86.625, and its pixel position in the source image is
        // (894, 1667.5). The extra half height on Y is needed because column 8 is even, and even
        // columns sit half a row further along than odd ones.
        refHexAColumn = 8;
        refHexARow = 13;
        refHexAXPixelsOffsetOriginal = 894;
        refHexAYPixelsOffsetOriginal = 1667.5f;
        refHexAXOffset = 6.0f * (refHexAColumn - 1);
        refHexAYOffset = 6.93f * (refHexARow - 1) + 6.93f / 2.0f;
        
        // Reference hex B is A's neighbour in column 9 on the same row. The code uses the
        // difference between the two X values as the column spacing: 48 - 42 = 6 world units and
        // 1006 - 894 = 112 pixels.
        refHexBColumn = 9;
        refHexBRow = 13;
        refHexBXPixelsOffsetOriginal = 1006;
        refHexBYPixelsOffsetOriginal = 1602;
        refHexBXOffset = 6.0f * (refHexBColumn - 1);
        refHexBYOffset = 6.93f * (refHexBRow - 1);
                        
        // One row step is 6.93 world units or 128.75 pixels. Half of each is the shift applied
        // between odd and even columns, and the pixel value also sets the vertical extent of each
        // hex's UV corners.
        refHexHeight = 6.93f;
        refHexHeightPixelsOriginal = 128.75f;
        
        mapPixelsX = 2048;
        mapPixelsY = 4096;
        // The UV code divides pixel positions by this original image size, 2200 x 3400, so the
        // reference pixel values above have to be measured on an image of that size.
        mapPixelsXOriginal = 2200;
        mapPixelsYOriginal = 3400;
        
        // Null marks the map as not yet initialised; Initialise replaces it with a filled list.
        hexLocList = null;
    }

    /// <summary>
    /// Adds one MakeHex call per hex, column by column, as (column, row, number, terrain); the
    /// number ranges from 1 to 11 in this table. Every terrain string starts with Clear or Woods
    /// and may add colon-separated tags such as Road, Stream, River, Wall or Ford. Each call
    /// overwrites retVal, so only the last MakeHex result reaches the caller.
    /// </summary>
    public override bool Initialise() {
        bool retVal = false;

        // A fresh list is created on each call, so the list object from any earlier call is
        // dropped rather than kept alongside the new one.
        hexLocList = new System.Collections.ArrayList();
        if (hexLocList == null) {
            retVal = true;
        } else {
            // Columns 1 to 9 list rows 1 to 25. Later columns stop earlier: 10 and 11 at row 24,
            // 12 at 22, 13 at 21, 14 at 20, 15 at 21, 16 at 20, 17 at 21 and 18 at 20.
            retVal = MakeHex( 1, 1, 6, "Clear" );
            retVal = MakeHex( 1, 2, 6, "Clear" );
            retVal = MakeHex( 1, 3, 6, "Clear" );
            retVal = MakeHex( 1, 4, 5, "Clear" );
            retVal = MakeHex( 1, 5, 6, "Clear" );
            retVal = MakeHex( 1, 6, 5, "Clear:Stream" );
            retVal = MakeHex( 1, 7, 5, "Clear" );
            retVal = MakeHex( 1, 8, 6, "Clear" );
            retVal = MakeHex( 1, 9, 7, "Clear" );
            retVal = MakeHex( 1, 10, 7, "Clear" );
            retVal = MakeHex( 1, 11, 5, "Clear" );
            retVal = MakeHex( 1, 12, 6, "Clear" );
            retVal = MakeHex( 1, 13, 6, "Clear" );
            retVal = MakeHex( 1, 14, 5, "Clear" );
            retVal = MakeHex( 1, 15, 5, "Clear" );
            retVal = MakeHex( 1, 16, 5, "Clear" );
            retVal = MakeHex( 1, 17, 5, "Clear" );
            retVal = MakeHex( 1, 18, 5, "Clear" );
            retVal = MakeHex( 1, 19, 4, "Clear:Road" );
            retVal = MakeHex( 1, 20, 4, "Clear" );
            retVal = MakeHex( 1, 21, 4, "Clear:Stream" );
            retVal = MakeHex( 1, 22, 4, "Clear:Stream" );
            retVal = MakeHex( 1, 23, 5, "Clear" );
            retVal = MakeHex( 1, 24, 4, "Clear:Stream" );
            retVal = MakeHex( 1, 25, 3, "Clear:Stream" );

            retVal = MakeHex( 2, 1, 6, "Clear" );
            retVal = MakeHex( 2, 2, 6, "Clear" );
            retVal = MakeHex( 2, 3, 5, "Clear" );
            retVal = MakeHex( 2, 4, 5, "Clear" );
            retVal = MakeHex( 2, 5, 5, "Clear:Stream" );
            retVal = MakeHex( 2, 6, 5, "Clear:Stream" );
            retVal = MakeHex( 2, 7, 6, "Clear" );
            retVal = MakeHex( 2, 8, 6, "Clear" );
            retVal = MakeHex( 2, 9, 6, "Clear" );
            retVal = MakeHex( 2, 10, 5, "Clear" );
            retVal = MakeHex( 2, 11, 5, "Clear" );
            retVal = MakeHex( 2, 12, 5, "Clear" );
            retVal = MakeHex( 2, 13, 5, "Clear" );
            retVal = MakeHex( 2, 14, 4, "Clear" );
            retVal = MakeHex( 2, 15, 5, "Clear" );
            retVal = MakeHex( 2, 16, 5, "Clear" );
            retVal = MakeHex( 2, 17, 4, "Clear" );
            retVal = MakeHex( 2, 18, 4, "Clear" );
            retVal = MakeHex( 2, 19, 4, "Clear:Road" );
            retVal = MakeHex( 2, 20, 4, "Clear:Stream" );
            retVal = MakeHex( 2, 21, 3, "Clear:Stream" );
            retVal = MakeHex( 2, 22, 4, "Clear:Stream" );
            retVal = MakeHex( 2, 23, 4, "Clear:Stream" );
            retVal = MakeHex( 2, 24, 3, "Clear:Stream" );
            retVal = MakeHex( 2, 25, 3, "Clear:Stream" );

            retVal = MakeHex( 3, 1, 6, "Clear" );
            retVal = MakeHex( 3, 2, 6, "Clear" );
            retVal = MakeHex( 3, 3, 6, "Clear" );
            retVal = MakeHex( 3, 4, 5, "Clear" );
            retVal = MakeHex( 3, 5, 5, "Clear:Stream" );
            retVal = MakeHex( 3, 6, 5, "Clear:Stream" );
            retVal = MakeHex( 3, 7, 6, "Clear" );
            retVal = MakeHex( 3, 8, 7, "Clear" );
            retVal = MakeHex( 3, 9, 5, "Clear" );
            retVal = MakeHex( 3, 10, 5, "Clear" );
            retVal = MakeHex( 3, 11, 5, "Clear" );
            retVal = MakeHex( 3, 12, 5, "Clear" );
            retVal = MakeHex( 3, 13, 4, "Clear" );
            retVal = MakeHex( 3, 14, 4, "Clear" );
            retVal = MakeHex( 3, 15, 4, "Clear" );
            retVal = MakeHex( 3, 16, 5, "Clear" );
            retVal = MakeHex( 3, 17, 5, "Clear" );
            retVal = MakeHex( 3, 18, 5, "Clear" );
            retVal = MakeHex( 3, 19, 5, "Clear" );
            retVal = MakeHex( 3, 20, 4, "Clear:Road" );
            retVal = MakeHex( 3, 21, 4, "Clear" );
            retVal = MakeHex( 3, 22, 3, "Clear:Stream" );
            retVal = MakeHex( 3, 23, 3, "Clear:Stream" );
            retVal = MakeHex( 3, 24, 3, "Clear:Stream" );
            retVal = MakeHex( 3, 25, 2, "Clear:Stream" );

            retVal = MakeHex( 4, 1, 7, "Clear" );
            retVal = MakeHex( 4, 2, 5, "Clear" );
            retVal = MakeHex( 4, 3, 5, "Clear" );
            retVal = MakeHex( 4, 4, 5, "Clear" );
            retVal = MakeHex( 4, 5, 4, "Clear:Stream" );
            retVal = MakeHex( 4, 6, 5, "Clear:Stream" );
            retVal = MakeHex( 4, 7, 6, "Clear" );
            retVal = MakeHex( 4, 8, 7, "Clear" );
            retVal = MakeHex( 4, 9, 5, "Clear" );
            retVal = MakeHex( 4, 10, 5, "Clear" );
            retVal = MakeHex( 4, 11, 5, "Clear" );
            retVal = MakeHex( 4, 12, 4, "Clear" );
            retVal = MakeHex( 4, 13, 4, "Clear" );
            retVal = MakeHex( 4, 14, 4, "Clear" );
            retVal = MakeHex( 4, 15, 5, "Clear" );
            retVal = MakeHex( 4, 16, 6, "Clear" );
            retVal = MakeHex( 4, 17, 5, "Clear" );
            retVal = MakeHex( 4, 18, 5, "Clear" );
            retVal = MakeHex( 4, 19, 5, "Clear" );
            retVal = MakeHex( 4, 20, 5, "Clear:Road" );
            retVal = MakeHex( 4, 21, 5, "Clear:Road" );
            retVal = MakeHex( 4, 22, 5, "Clear" );
            retVal = MakeHex( 4, 23, 5, "Clear:Stream" );
            retVal = MakeHex( 4, 24, 3, "Clear:Stream" );
            retVal = MakeHex( 4, 25, 3, "Clear:Stream" );

            retVal = MakeHex( 5, 1, 6, "Clear" );
            retVal = MakeHex( 5, 2, 6, "Clear" );
            retVal = MakeHex( 5, 3, 4, "Clear" );
            retVal = MakeHex( 5, 4, 5, "Clear" );
            retVal = MakeHex( 5, 5, 4, "Clear" );
            retVal = MakeHex( 5, 6, 4, "Clear:Stream" );
            retVal = MakeHex( 5, 7, 5, "Clear:Stream" );
            retVal = MakeHex( 5, 8, 5, "Clear" );
            retVal = MakeHex( 5, 9, 6, "Clear" );
            retVal = MakeHex( 5, 10, 6, "Clear" );
            retVal = MakeHex( 5, 11, 5, "Clear" );
            retVal = MakeHex( 5, 12, 4, "Clear" );
            retVal = MakeHex( 5, 13, 4, "Clear" );
            retVal = MakeHex( 5, 14, 4, "Clear" );
            retVal = MakeHex( 5, 15, 4, "Clear" );
            retVal = MakeHex( 5, 16, 5, "Clear" );
            retVal = MakeHex( 5, 17, 5, "Clear" );
            retVal = MakeHex( 5, 18, 4, "Clear" );
            retVal = MakeHex( 5, 19, 5, "Clear:Road" );
            retVal = MakeHex( 5, 20, 5, "Clear:Road" );
            retVal = MakeHex( 5, 21, 5, "Clear" );
            retVal = MakeHex( 5, 22, 5, "Clear:Road" );
            retVal = MakeHex( 5, 23, 4, "Clear:Road" );
            retVal = MakeHex( 5, 24, 3, "Clear:Road:Stream" );
            retVal = MakeHex( 5, 25, 2, "Clear:Road:Stream" );

            retVal = MakeHex( 6, 1, 5, "Clear" );
            retVal = MakeHex( 6, 2, 5, "Clear" );
            retVal = MakeHex( 6, 3, 4, "Clear" );
            retVal = MakeHex( 6, 4, 5, "Clear" );
            retVal = MakeHex( 6, 5, 5, "Clear" );
            retVal = MakeHex( 6, 6, 4, "Clear:Stream" );
            retVal = MakeHex( 6, 7, 4, "Clear:Stream" );
            retVal = MakeHex( 6, 8, 5, "Clear" );
            retVal = MakeHex( 6, 9, 5, "Clear:Road" );
            retVal = MakeHex( 6, 10, 5, "Clear:Road" );
            retVal = MakeHex( 6, 11, 5, "Clear:Road" );
            retVal = MakeHex( 6, 12, 4, "Clear:Stream" );
            retVal = MakeHex( 6, 13, 3, "Clear:Stream" );
            retVal = MakeHex( 6, 14, 4, "Clear:Stream" );
            retVal = MakeHex( 6, 15, 4, "Clear" );
            retVal = MakeHex( 6, 16, 4, "Clear" );
            retVal = MakeHex( 6, 17, 4, "Clear:Road" );
            retVal = MakeHex( 6, 18, 5, "Clear:Road" );
            retVal = MakeHex( 6, 19, 5, "Clear" );
            retVal = MakeHex( 6, 20, 4, "Clear" );
            retVal = MakeHex( 6, 21, 4, "Clear" );
            retVal = MakeHex( 6, 22, 5, "Clear" );
            retVal = MakeHex( 6, 23, 5, "Clear" );
            retVal = MakeHex( 6, 24, 3, "Clear:Stream" );
            retVal = MakeHex( 6, 25, 3, "Clear:Road:Stream" );

            retVal = MakeHex( 7, 1, 4, "Clear" );
            retVal = MakeHex( 7, 2, 4, "Clear" );
            retVal = MakeHex( 7, 3, 4, "Clear" );
            retVal = MakeHex( 7, 4, 4, "Clear" );
            retVal = MakeHex( 7, 5, 4, "Clear" );
            retVal = MakeHex( 7, 6, 4, "Clear:Stream" );
            retVal = MakeHex( 7, 7, 3, "Clear:Stream" );
            retVal = MakeHex( 7, 8, 5, "Clear" );
            retVal = MakeHex( 7, 9, 5, "Woods:Road" );
            retVal = MakeHex( 7, 10, 5, "Woods" );
            retVal = MakeHex( 7, 11, 4, "Woods" );
            retVal = MakeHex( 7, 12, 4, "Clear:Road" );
            retVal = MakeHex( 7, 13, 4, "Clear:Road:Stream" );
            retVal = MakeHex( 7, 14, 3, "Clear:Road:Stream" );
            retVal = MakeHex( 7, 15, 4, "Clear:Road:Stream" );
            retVal = MakeHex( 7, 16, 5, "Clear:Road" );
            retVal = MakeHex( 7, 17, 4, "Clear:Road" );
            retVal = MakeHex( 7, 18, 4, "Clear" );
            retVal = MakeHex( 7, 19, 5, "Clear" );
            retVal = MakeHex( 7, 20, 4, "Clear" );
            retVal = MakeHex( 7, 21, 4, "Clear" );
            retVal = MakeHex( 7, 22, 5, "Clear" );
            retVal = MakeHex( 7, 23, 4, "Clear" );
            retVal = MakeHex( 7, 24, 3, "Clear:Road:Stream" );
            retVal = MakeHex( 7, 25, 1, "Woods:Road:Stream" );

            retVal = MakeHex( 8, 1, 4, "Clear" );
            retVal = MakeHex( 8, 2, 4, "Clear" );
            retVal = MakeHex( 8, 3, 4, "Clear" );
            retVal = MakeHex( 8, 4, 5, "Clear" );
            retVal = MakeHex( 8, 5, 4, "Clear" );
            retVal = MakeHex( 8, 6, 3, "Clear:Stream" );
            retVal = MakeHex( 8, 7, 3, "Clear:Road:Stream" );
            retVal = MakeHex( 8, 8, 4, "Woods:Road" );
            retVal = MakeHex( 8, 9, 4, "Woods" );
            retVal = MakeHex( 8, 10, 4, "Woods" );
            retVal = MakeHex( 8, 11, 4, "Woods" );
            retVal = MakeHex( 8, 12, 4, "Clear" );
            retVal = MakeHex( 8, 13, 4, "Clear" );
            retVal = MakeHex( 8, 14, 3, "Clear:Wall:Stream" );
            retVal = MakeHex( 8, 15, 4, "Clear:Stream" );
            retVal = MakeHex( 8, 16, 4, "Clear" );
            retVal = MakeHex( 8, 17, 5, "Clear" );
            retVal = MakeHex( 8, 18, 5, "Clear" );
            retVal = MakeHex( 8, 19, 4, "Clear" );
            retVal = MakeHex( 8, 20, 4, "Clear" );
            retVal = MakeHex( 8, 21, 3, "Clear" );
            retVal = MakeHex( 8, 22, 3, "Clear:Road" );
            retVal = MakeHex( 8, 23, 2, "Clear:Road" );
            retVal = MakeHex( 8, 24, 1, "Woods:River:Stream" );
            retVal = MakeHex( 8, 25, 1, "Woods:River" );

            retVal = MakeHex( 9, 1, 4, "Clear" );
            retVal = MakeHex( 9, 2, 3, "Clear" );
            retVal = MakeHex( 9, 3, 4, "Clear" );
            retVal = MakeHex( 9, 4, 5, "Clear" );
            retVal = MakeHex( 9, 5, 4, "Clear" );
            retVal = MakeHex( 9, 6, 3, "Clear:Road:Stream" );
            retVal = MakeHex( 9, 7, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 9, 8, 3, "Clear" );
            retVal = MakeHex( 9, 9, 3, "Woods" );
            retVal = MakeHex( 9, 10, 4, "Woods" );
            retVal = MakeHex( 9, 11, 4, "Woods" );
            retVal = MakeHex( 9, 12, 4, "Clear" );
            retVal = MakeHex( 9, 13, 4, "Clear" );
            retVal = MakeHex( 9, 14, 4, "Clear" );
            retVal = MakeHex( 9, 15, 3, "Clear:Wall:Stream" );
            retVal = MakeHex( 9, 16, 3, "Clear:Stream" );
            retVal = MakeHex( 9, 17, 4, "Clear" );
            retVal = MakeHex( 9, 18, 3, "Clear" );
            retVal = MakeHex( 9, 19, 3, "Clear" );
            retVal = MakeHex( 9, 20, 3, "Clear" );
            retVal = MakeHex( 9, 21, 3, "Clear:Road" );
            retVal = MakeHex( 9, 22, 2, "Clear:Road" );
            retVal = MakeHex( 9, 23, 1, "Woods:River" );
            retVal = MakeHex( 9, 24, 1, "Woods:River" );
            retVal = MakeHex( 9, 25, 1, "Woods" );

            retVal = MakeHex( 10, 1, 2, "Clear" );
            retVal = MakeHex( 10, 2, 3, "Clear" );
            retVal = MakeHex( 10, 3, 4, "Clear" );
            retVal = MakeHex( 10, 4, 4, "Clear" );
            retVal = MakeHex( 10, 5, 3, "Clear" );
            retVal = MakeHex( 10, 6, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 10, 7, 2, "Clear:Stream" );
            retVal = MakeHex( 10, 8, 3, "Clear:Wall" );
            retVal = MakeHex( 10, 9, 3, "Clear" );
            retVal = MakeHex( 10, 10, 3, "Clear" );
            retVal = MakeHex( 10, 11, 3, "Clear:Wall" );
            retVal = MakeHex( 10, 12, 3, "Clear" );
            retVal = MakeHex( 10, 13, 3, "Clear" );
            retVal = MakeHex( 10, 14, 3, "Clear:Wall:Stream" );
            retVal = MakeHex( 10, 15, 3, "Clear:Stream" );
            retVal = MakeHex( 10, 16, 3, "Clear" );
            retVal = MakeHex( 10, 17, 3, "Clear" );
            retVal = MakeHex( 10, 18, 3, "Clear" );
            retVal = MakeHex( 10, 19, 3, "Clear:Road" );
            retVal = MakeHex( 10, 20, 2, "Clear:Road" );
            retVal = MakeHex( 10, 21, 1, "Woods:River" );
            retVal = MakeHex( 10, 22, 1, "Woods:River" );
            retVal = MakeHex( 10, 23, 1, "Woods" );
            retVal = MakeHex( 10, 24, 2, "Clear" );

            retVal = MakeHex( 11, 1, 3, "Clear:Road" );
            retVal = MakeHex( 11, 2, 2, "Clear:Road" );
            retVal = MakeHex( 11, 3, 3, "Clear" );
            retVal = MakeHex( 11, 4, 3, "Clear" );
            retVal = MakeHex( 11, 5, 3, "Clear" );
            retVal = MakeHex( 11, 6, 2, "Clear:Stream" );
            retVal = MakeHex( 11, 7, 2, "Clear:Stream" );
            retVal = MakeHex( 11, 8, 3, "Clear" );
            retVal = MakeHex( 11, 9, 2, "Clear:Wall" );
            retVal = MakeHex( 11, 10, 2, "Clear" );
            retVal = MakeHex( 11, 11, 3, "Clear:Wall" );
            retVal = MakeHex( 11, 12, 2, "Clear" );
            retVal = MakeHex( 11, 13, 2, "Clear" );
            retVal = MakeHex( 11, 14, 2, "Clear" );
            retVal = MakeHex( 11, 15, 2, "Clear:Stream" );
            retVal = MakeHex( 11, 16, 3, "Clear:Stream" );
            retVal = MakeHex( 11, 17, 3, "Clear" );
            retVal = MakeHex( 11, 18, 2, "Clear:Road" );
            retVal = MakeHex( 11, 19, 2, "Clear:Road" );
            retVal = MakeHex( 11, 20, 1, "Woods:River" );
            retVal = MakeHex( 11, 21, 1, "Woods:River:Stream" );
            retVal = MakeHex( 11, 22, 1, "Woods" );
            retVal = MakeHex( 11, 23, 2, "Clear" );
            retVal = MakeHex( 11, 24, 2, "Clear" );

            // Column 12 carries Wall together with Road on rows 6 to 15.
            retVal = MakeHex( 12, 1, 1, "Woods" );
            retVal = MakeHex( 12, 2, 1, "Woods:Road" );
            retVal = MakeHex( 12, 3, 1, "Clear:Road" );
            retVal = MakeHex( 12, 4, 1, "Clear:Road" );
            retVal = MakeHex( 12, 5, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 12, 6, 2, "Clear:Wall:Road:Stream" );
            retVal = MakeHex( 12, 7, 2, "Clear:Wall:Road" );
            retVal = MakeHex( 12, 8, 2, "Clear:Wall:Road" );
            retVal = MakeHex( 12, 9, 2, "Clear:Wall:Road" );
            retVal = MakeHex( 12, 10, 2, "Clear:Wall:Road" );
            retVal = MakeHex( 12, 11, 2, "Clear:Wall:Road" );
            retVal = MakeHex( 12, 12, 2, "Clear:Wall:Road" );
            retVal = MakeHex( 12, 13, 2, "Clear:Wall:Road" );
            retVal = MakeHex( 12, 14, 2, "Clear:Wall:Road" );
            retVal = MakeHex( 12, 15, 2, "Clear:Wall:Road:Stream" );
            retVal = MakeHex( 12, 16, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 12, 17, 1, "Woods:Road" );
            retVal = MakeHex( 12, 18, 1, "Woods:River" );
            retVal = MakeHex( 12, 19, 1, "Woods:River" );
            retVal = MakeHex( 12, 20, 1, "Woods:Stream" );
            retVal = MakeHex( 12, 21, 1, "Woods:Stream" );
            retVal = MakeHex( 12, 22, 2, "Clear" );

            // Column 13 carries River on rows 1 to 18, with Ford added on rows 7, 11 and 13.
            retVal = MakeHex( 13, 1, 1, "Woods:River" );
            retVal = MakeHex( 13, 2, 1, "Woods:River:Stream" );
            retVal = MakeHex( 13, 3, 1, "Woods:River" );
            retVal = MakeHex( 13, 4, 1, "Woods:River" );
            retVal = MakeHex( 13, 5, 1, "Woods:River" );
            retVal = MakeHex( 13, 6, 1, "Woods:River:Stream" );
            retVal = MakeHex( 13, 7, 1, "Woods:Ford:River" );
            retVal = MakeHex( 13, 8, 1, "Woods:River" );
            retVal = MakeHex( 13, 9, 1, "Woods:River" );
            retVal = MakeHex( 13, 10, 1, "Woods:River" );
            retVal = MakeHex( 13, 11, 1, "Woods:Ford:River" );
            retVal = MakeHex( 13, 12, 1, "Woods:River" );
            retVal = MakeHex( 13, 13, 1, "Woods:Ford:River" );
            retVal = MakeHex( 13, 14, 1, "Woods:River" );
            retVal = MakeHex( 13, 15, 1, "Woods:River" );
            retVal = MakeHex( 13, 16, 1, "Woods:River:Stream" );
            retVal = MakeHex( 13, 17, 1, "Woods:River" );
            retVal = MakeHex( 13, 18, 1, "Woods:River" );
            retVal = MakeHex( 13, 19, 1, "Woods" );
            retVal = MakeHex( 13, 20, 2, "Clear" );
            retVal = MakeHex( 13, 21, 2, "Clear:Stream" );

            retVal = MakeHex( 14, 1, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 14, 2, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 14, 3, 1, "Woods:River" );
            retVal = MakeHex( 14, 4, 1, "Woods:River" );
            retVal = MakeHex( 14, 5, 1, "Woods:River" );
            retVal = MakeHex( 14, 6, 1, "Woods:River" );
            retVal = MakeHex( 14, 7, 1, "Woods" );
            retVal = MakeHex( 14, 8, 1, "Woods" );
            retVal = MakeHex( 14, 9, 1, "Woods" );
            retVal = MakeHex( 14, 10, 1, "Woods:Ford:River" );
            retVal = MakeHex( 14, 11, 1, "Woods:River:Stream" );
            retVal = MakeHex( 14, 12, 1, "Woods:River" );
            retVal = MakeHex( 14, 13, 1, "Woods:Ford:River" );
            retVal = MakeHex( 14, 14, 1, "Woods:River:Stream" );
            retVal = MakeHex( 14, 15, 1, "Woods:Stream" );
            retVal = MakeHex( 14, 16, 1, "Woods:Stream" );
            retVal = MakeHex( 14, 17, 1, "Woods" );
            retVal = MakeHex( 14, 18, 2, "Clear" );
            retVal = MakeHex( 14, 19, 2, "Clear:Road" );
            retVal = MakeHex( 14, 20, 2, "Clear:Road" );

            retVal = MakeHex( 15, 1, 5, "Woods" );
            retVal = MakeHex( 15, 2, 5, "Woods:Stream" );
            retVal = MakeHex( 15, 3, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 15, 4, 2, "Clear:Road" );
            retVal = MakeHex( 15, 5, 2, "Clear:Road" );
            retVal = MakeHex( 15, 6, 2, "Clear:Road" );
            retVal = MakeHex( 15, 7, 1, "Woods:Ford:River:Stream" );
            retVal = MakeHex( 15, 8, 1, "Woods:River" );
            retVal = MakeHex( 15, 9, 1, "Woods:River" );
            retVal = MakeHex( 15, 10, 1, "Woods:River" );
            retVal = MakeHex( 15, 11, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 15, 12, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 15, 13, 2, "Clear:Road" );
            retVal = MakeHex( 15, 14, 2, "Clear:Road" );
            retVal = MakeHex( 15, 15, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 15, 16, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 15, 17, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 15, 18, 2, "Clear:Road" );
            retVal = MakeHex( 15, 19, 2, "Clear:Road" );
            retVal = MakeHex( 15, 20, 5, "Woods" );
            retVal = MakeHex( 15, 21, 5, "Woods" );

            // Columns 16 to 18 are Woods throughout, and their numbers run higher than elsewhere,
            // reaching 11 at (17, 21) and (18, 20).
            retVal = MakeHex( 16, 1, 7, "Woods:Stream" );
            retVal = MakeHex( 16, 2, 5, "Woods:Stream" );
            retVal = MakeHex( 16, 3, 5, "Woods" );
            retVal = MakeHex( 16, 4, 5, "Woods" );
            retVal = MakeHex( 16, 5, 5, "Woods" );
            retVal = MakeHex( 16, 6, 4, "Clear:Road:Stream" );
            retVal = MakeHex( 16, 7, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 16, 8, 2, "Clear:Road" );
            retVal = MakeHex( 16, 9, 2, "Clear:Road" );
            retVal = MakeHex( 16, 10, 2, "Clear:Road:Stream" );
            retVal = MakeHex( 16, 11, 5, "Clear:Stream" );
            retVal = MakeHex( 16, 12, 5, "Woods" );
            retVal = MakeHex( 16, 13, 5, "Woods" );
            retVal = MakeHex( 16, 14, 5, "Woods:Road:Stream" );
            retVal = MakeHex( 16, 15, 2, "Woods:Road:Stream" );
            retVal = MakeHex( 16, 16, 2, "Woods:Road:Stream" );
            retVal = MakeHex( 16, 17, 5, "Woods:Stream" );
            retVal = MakeHex( 16, 18, 5, "Woods" );
            retVal = MakeHex( 16, 19, 5, "Woods" );
            retVal = MakeHex( 16, 20, 8, "Woods" );

            retVal = MakeHex( 17, 1, 7, "Woods:Stream" );
            retVal = MakeHex( 17, 2, 7, "Woods:Stream" );
            retVal = MakeHex( 17, 3, 8, "Woods" );
            retVal = MakeHex( 17, 4, 8, "Woods" );
            retVal = MakeHex( 17, 5, 8, "Woods" );
            retVal = MakeHex( 17, 6, 7, "Woods:Stream" );
            retVal = MakeHex( 17, 7, 5, "Woods:Stream" );
            retVal = MakeHex( 17, 8, 5, "Woods" );
            retVal = MakeHex( 17, 9, 5, "Woods" );
            retVal = MakeHex( 17, 10, 5, "Woods" );
            retVal = MakeHex( 17, 11, 5, "Woods:Stream" );
            retVal = MakeHex( 17, 12, 8, "Woods:Stream" );
            retVal = MakeHex( 17, 13, 8, "Woods" );
            retVal = MakeHex( 17, 14, 8, "Woods" );
            retVal = MakeHex( 17, 15, 5, "Woods:Stream" );
            retVal = MakeHex( 17, 16, 4, "Woods:Road:Stream" );
            retVal = MakeHex( 17, 17, 5, "Woods:Stream" );
            retVal = MakeHex( 17, 18, 6, "Woods:Stream" );
            retVal = MakeHex( 17, 19, 8, "Woods" );
            retVal = MakeHex( 17, 20, 8, "Woods" );
            retVal = MakeHex( 17, 21, 11, "Woods" );

            retVal = MakeHex( 18, 1, 7, "Woods:Stream" );
            retVal = MakeHex( 18, 2, 8, "Woods:Stream" );
            retVal = MakeHex( 18, 3, 10, "Woods" );
            retVal = MakeHex( 18, 4, 10, "Woods" );
            retVal = MakeHex( 18, 5, 9, "Woods" );
            retVal = MakeHex( 18, 6, 8, "Woods:Stream" );
            retVal = MakeHex( 18, 7, 8, "Woods:Stream" );
            retVal = MakeHex( 18, 8, 8, "Woods" );
            retVal = MakeHex( 18, 9, 8, "Woods" );
            retVal = MakeHex( 18, 10, 8, "Woods" );
            retVal = MakeHex( 18, 11, 8, "Woods:Stream" );
            retVal = MakeHex( 18, 12, 9, "Woods:Stream" );
            retVal = MakeHex( 18, 13, 9, "Woods" );
            retVal = MakeHex( 18, 14, 6, "Woods:Stream" );
            retVal = MakeHex( 18, 15, 6, "Woods:Stream" );
            retVal = MakeHex( 18, 16, 6, "Woods:Road:Stream" );
            retVal = MakeHex( 18, 17, 6, "Woods:Stream" );
            retVal = MakeHex( 18, 18, 6, "Woods:Stream" );
            retVal = MakeHex( 18, 19, 9, "Woods" );
            retVal = MakeHex( 18, 20, 11, "Woods" );

        }

        return retVal;
    }

    public override bool Generate3DMap(
        System.Collections.ArrayList theStackPrefabList, GameObject theHexagonPrefab
        , GameObject theMapPanelObject, GameObject theBaseObject
    ) {
        bool retVal = false;

        // When the list is missing or empty, or there is no prefab list, nothing is built and
        // false is returned.
        if ( (hexLocList != null) && hexLocList.Count > 0 && theStackPrefabList != null)
        {
            // The loop stops at the first failed step, and objects already created for earlier
            // hexes stay in the scene.
            for ( int i = 0; !retVal && i < hexLocList.Count; i++ ) {
                HexLocation hexLoc = (HexLocation) hexLocList[i];
                float worldXCoord = 0.0f;
                float worldYCoord = 0.0f;
                float worldZCoord = 0.0f;

                // Deltas are measured from reference hex A, so hex (8,13) gives 0, 0 and hex
                // (9,13) gives 1, 0.
                int columnDelta = hexLoc.column - refHexAColumn;
                int rowDelta = hexLoc.row - refHexARow;
                float offsetFix = 0.0f;
                // Column 8 is even, so with these settings odd columns take the second branch and
                // get offsetFix = -3.465, while even columns keep 0.
                if (hexLoc.column % 2 == 0 && refHexAColumn % 2 == 1) {
                    offsetFix = refHexHeight/2.0f;
                } else if (hexLoc.column % 2 == 1 && refHexAColumn % 2 == 0) {
                    offsetFix = (refHexHeight/2.0f)*-1;
                }

                // Calculate related X and Y coords based on column and row
                worldXCoord = refHexAXOffset + columnDelta * ( refHexBXOffset - refHexAXOffset );
                // Worked for hex (9,13): X = 42 + 1 * 6 = 48 and Z = 86.625 + 0 - 3.465 = 83.16,
                // which match hex B's own offsets.
                worldZCoord = refHexAYOffset + rowDelta * refHexHeight + offsetFix;

                // The extra third of a column and half a row move the point from the hex's
                // top-left corner to its centre. The UV corners below span the top edge from +0 to
                // +2/3 of the column spacing, so its midpoint is at +1/3. Hex (9,13) ends at X =
                // 50, Z = 86.625.
                worldXCoord += ( refHexBXOffset - refHexAXOffset ) / 3;
                worldZCoord += refHexHeight / 2;

                // The names look crossed because worldZCoord becomes the Unity x component and
                // worldXCoord the Unity z component in the Vector3 below.
                worldXCoord += mapZOffset;
                worldZCoord += mapXOffset;

                // level is used as a 1-based index, so every hex needs 1 <= level <=
                // theStackPrefabList.Count; otherwise the ArrayList indexer throws.
                GameObject stackObject = UnityEngine.Object.Instantiate((GameObject)theStackPrefabList[hexLoc.level - 1]);
                if ( stackObject == null ) {
                    retVal = true;
                } else {
                    // The stack stands at height 0 at the hex centre and is turned 90 degrees
                    // about its z axis, the same rotation the face gets.
                    stackObject.transform.position = new Vector3(worldZCoord, worldYCoord, worldXCoord);
                    stackObject.transform.Rotate(0.0f, 0.0f, 90.0f);
                }
            
                if (!retVal) {
                    GameObject hexTerrain = UnityEngine.Object.Instantiate(theHexagonPrefab);
                    if ( hexTerrain == null ) {
                        retVal = true;
                    } else {
                        // The face is raised to y = level + 0.01, so a level-4 hex at (9,13) sits
                        // at (86.625, 4.01, 50) when both map offsets are zero.
                        hexTerrain.transform.position = new Vector3(worldZCoord, hexLoc.level + 0.01f, worldXCoord);
                        hexTerrain.transform.Rotate(0.0f,0.0f,90.0f);

                        // Set up references
                        HexFaceInterface hfi = hexTerrain.GetComponent<HexFaceInterface>();
                        // The face and its HexLocation point at each other, and
                        // GenerateAdjHexLocLists reads neighbours through hfi.hexLoc. A prefab
                        // without HexFaceInterface therefore leaves both links unset, and the hex
                        // cannot be reached through its face.
                        if ( hfi != null ) {
                            hexLoc.hexIntf = hfi;
                            hfi.hexLoc = hexLoc;
                        }
                        // The stack receives the face interface, which is null when the hexagon
                        // prefab lacks that component.
                        StackInterface si = stackObject.GetComponent<StackInterface>();
                        if ( si != null ) {
                            si.hexFaceIntf = hfi;
                        }
                        
                        // Six UVs, one per hexagon corner. The index each corner is written to has
                        // to match the vertex order of the hexagon prefab's mesh, and Unity
                        // accepts the array only if its length equals the mesh's vertex count.
                        Vector2[] mapUVs = new Vector2[6];
                        if(mapUVs == null ) {
                            retVal = true;
                        } else {
                            float worldXCoordPixels = 0;
                            float worldYCoordPixels = 0;
                            float offsetFixPixels = 0;
                            float worldXPixelsCalc = 0;
                            float worldZPixelsCalc = 0;
                            
                            // Same parity rule as the world offset, using half of 128.75, which is
                            // 64.375 pixels.
                            if (hexLoc.column % 2 == 0 && refHexAColumn % 2 == 1) {
                                offsetFixPixels = refHexHeightPixelsOriginal/2.0f;
                            } else if (hexLoc.column % 2 == 1 && refHexAColumn % 2 == 0) {
                                offsetFixPixels = (refHexHeightPixelsOriginal/2.0f)*-1;
                            }

                            // Calculate related X and Y coords based on column and row
                            worldXCoordPixels = refHexAXPixelsOffsetOriginal + columnDelta * ( refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal );
                            // This is the top-left corner of the hex's top edge in image pixels,
                            // with y growing downward. For hex (8,13) it is (894, 1667.5); for
                            // (9,13) it is (1006, 1667.5 - 64.375 = 1603.125).
                            worldYCoordPixels = refHexAYPixelsOffsetOriginal + rowDelta * refHexHeightPixelsOriginal + offsetFixPixels;
                        
                            // u = x / 2200 and v = (3400 - y) / 3400, which flips the image's
                            // downward y into UV space, where v grows upward. Corner 3 of hex
                            // (8,13) becomes about (0.406, 0.510).
                            mapUVs[3] = new Vector2(worldXCoordPixels/mapPixelsXOriginal, (mapPixelsYOriginal - worldYCoordPixels)/mapPixelsYOriginal);
                            // Corner 0 is the other end of the top edge, two thirds of the
                            // 112-pixel column spacing (about 74.67 pixels) to the right.
                            worldXPixelsCalc = worldXCoordPixels + ( ( (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2 )/3 );
                            worldZPixelsCalc = ( worldYCoordPixels);
                            mapUVs[0] = new Vector2(worldXPixelsCalc/mapPixelsXOriginal, (mapPixelsYOriginal - worldZPixelsCalc)/mapPixelsYOriginal);
                            // Corner 1 is the right-hand point, one full column spacing to the
                            // right and half a row down.
                            worldXPixelsCalc = worldXCoordPixels + ( (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) );
                            worldZPixelsCalc = ( worldYCoordPixels + (refHexHeightPixelsOriginal/2));
                            mapUVs[1] = new Vector2(worldXPixelsCalc/mapPixelsXOriginal, (mapPixelsYOriginal - worldZPixelsCalc)/mapPixelsYOriginal);
                            // Corner 2 is the right end of the bottom edge, at +2/3 spacing and
                            // one full row height below the top edge.
                            worldXPixelsCalc = worldXCoordPixels + ( ( (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2 )/3 );
                            worldZPixelsCalc = ( worldYCoordPixels + refHexHeightPixelsOriginal );
                            mapUVs[2] = new Vector2(worldXPixelsCalc/mapPixelsXOriginal, (mapPixelsYOriginal - worldZPixelsCalc)/mapPixelsYOriginal);
                            // Corner 4 is the left end of the bottom edge, directly below corner
                            // 3.
                            worldXPixelsCalc = worldXCoordPixels;
                            worldZPixelsCalc = ( worldYCoordPixels + refHexHeightPixelsOriginal );
                            mapUVs[4] = new Vector2(worldXPixelsCalc/mapPixelsXOriginal, (mapPixelsYOriginal - worldZPixelsCalc)/mapPixelsYOriginal);
                            // Corner 5 is the left-hand point, a third of the spacing (about 37.33
                            // pixels) left of corner 3 and half a row down. That makes each
                            // textured hexagon 149.33 pixels wide and 128.75 tall.
                            worldXPixelsCalc = worldXCoordPixels - ( (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal)/3 );
                            worldZPixelsCalc = ( worldYCoordPixels + refHexHeightPixelsOriginal/2);
                            mapUVs[5] = new Vector2(worldXPixelsCalc/mapPixelsXOriginal, (mapPixelsYOriginal - worldZPixelsCalc)/mapPixelsYOriginal);
                        
                            // MeshFilter.mesh gives this object its own copy of the mesh, so each
                            // hex keeps its own UVs instead of overwriting the prefab's shared
                            // mesh.
                            Mesh mesh = hexTerrain.GetComponent<MeshFilter>().mesh;
                            if ( mesh == null ) {
                                retVal = true;
                            } else {
                                mesh.uv = mapUVs;
                            }
                        }
                    }
                }

            } // for ( int i = 0; !retVal && i < hexLocList.Count; i++ ) {

            // Sizes come from the grid bounds: width = 25 * 6.93 = 173.25 along the rows, and
            // length = 18 * 6 + 2 = 110 along the columns.
            if (!retVal && theBaseObject != null) {
                float mapWidth = (maxRow - firstRow + 1) * refHexHeight;     // Row
                float mapLength = (lastColumn - firstColumn + 1) * (refHexBXOffset - refHexAXOffset) + (refHexBXOffset - refHexAXOffset)/3;
                
                // Translate adds to the current position rather than setting it. With zero offsets
                // the base moves by (86.625, 0, 53), and a second call would move it again.
                theBaseObject.transform.Translate(mapWidth / 2 + mapXOffset, 0.0f, mapLength / 2 - ( ( refHexBXOffset - refHexAXOffset ) / 3 ) + mapZOffset, Space.World);

                // Adjust scale
                float maxWidth = mapWidth + refHexHeight;
                // Each size gets one more hex of margin, 173.25 + 6.93 = 180.18 and 110 + 4 = 114.
                // Both are multiplied by 50, giving a scale of (9009, 5700, 50), with the row
                // extent on x and the column extent on local y.
                float maxLength = mapLength + ( ( refHexBXOffset - refHexAXOffset ) * 2 / 3 );
                theBaseObject.transform.localScale = new Vector3(maxWidth * 50, maxLength * 50, 50.0f);

            }

            if (!retVal && theMapPanelObject != null) {
                                
                // A fixed translation plus the map offsets, again applied relative to the panel's
                // current position.
                theMapPanelObject.transform.Translate(161 + mapXOffset, 0.0f, 87.75f + mapZOffset, Space.World);
            }
        
        } // if ( hexLocList != null && hexLocList.Count > 0 && theStackPrefabList != null)

        // False also comes back when nothing was built because the guards at the top failed.
        return retVal;
    }

    /// <summary>
    /// Returns a hex centre using the same formula as Generate3DMap but without mapXOffset or
    /// mapZOffset. coordX runs along columns and coordY along rows, which Generate3DMap places on
    /// Unity z and x respectively. There is no bounds check, and the method returns false every
    /// time.
    /// </summary>
    public override bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY) {
        bool retVal = false;
        // The outputs are reset first, so nothing the caller passed in survives into the result.
        coordX = 0.0f;
        coordY = 0.0f;
        
        float worldXCoord = 0.0f;
        float worldYCoord = 0.0f;
        
        int columnDelta = column - refHexAColumn;
        int rowDelta = row - refHexARow;
        float offsetFix = 0.0f;
        
        // Ref Column is Odd
        // Any Col is Even, Add height / 2
        // Any Col is Odd, Add 0

        // Ref Column is Even
        // Any Col is Even, Add 0
        // Any Col is Odd, Subtract height / 2
        
        if (column % 2 == 0 && refHexAColumn % 2 == 1) {
            offsetFix = refHexHeight/2.0f;
        } else if (column % 2 == 1 && refHexAColumn % 2 == 0) {
            offsetFix = (refHexHeight/2.0f)*-1;
        }

        // Calculate related X and Y coords based on column and row
        worldXCoord = refHexAXOffset + columnDelta * ( refHexBXOffset - refHexAXOffset );
        // Worked for odd hex (7,13): X = 42 - 6 = 36 and Y = 86.625 - 3.465 = 83.16 before the
        // centring step.
        worldYCoord = refHexAYOffset + rowDelta * refHexHeight + offsetFix;

        worldXCoord += ( refHexBXOffset - refHexAXOffset ) / 3;
        worldYCoord += refHexHeight / 2;
        
        // Hex (7,13) ends at (38, 86.625), the same Y as hex (9,13) since both columns are odd.
        coordX = worldXCoord;
        coordY = worldYCoord;

        return retVal;
    }

    /// <summary>
    /// Gives each hex a six-entry neighbour list found through theMultiSheetHexMap by this sheet's
    /// id. Entries follow a fixed direction order in which entries i and (i + 3) % 6 point opposite
    /// ways. An entry stays null where no face interface or HexLocation is found, so every list has
    /// exactly 6 entries. Returns false every time.
    /// </summary>
    public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap) {
        bool retVal = false;

        // The column offsets are the same for both parities; only the row offsets differ, because
        // even columns sit half a row further along. For even hex (8,13) the order is (8,12),
        // (9,13), (9,14), (8,14), (7,14), (7,13).
        int[] hexColEvenCol = { 0, 1, 1, 0, -1, -1 };
        int[] hexRowEvenCol = { -1, 0, 1, 1, 1, 0 };
        int[] hexColOddCol = { 0, 1, 1, 0, -1, -1 };
        // For odd hex (9,13) the order is (9,12), (10,12), (10,13), (9,14), (8,13), (8,12). Index
        // 4 leads back to (8,13), the opposite of that hex's index 1.
        int[] hexRowOddCol = { -1, -1, 0, 1, 0, -1 };

        if ( hexLocList != null && hexLocList.Count > 0 ) {
            for ( int hlIndex = 0; hlIndex < hexLocList.Count; hlIndex++ ) {
                HexLocation hexLoc = (HexLocation)hexLocList[hlIndex];
                int[] hexColArray = hexColEvenCol;
                int[] hexRowArray = hexRowEvenCol;
                if (hexLoc.column % 2 != 0) {
                    hexColArray = hexColOddCol;
                    hexRowArray = hexRowOddCol;
                }
                ArrayList adjHexLocList = null;
                for ( int adjHexIndex = 0; adjHexIndex < 6; adjHexIndex++ ) {
                    int testCol = hexLoc.column + hexColArray[adjHexIndex];
                    int testRow = hexLoc.row + hexRowArray[adjHexIndex];
                    HexLocation testHexLoc = null;
                    

                    // Coordinates are passed through unchanged, including off-sheet ones such as
                    // row 0 or column 19, and resolving them is left to the multi-sheet map.
                    HexFaceInterface testCSHFI = theMultiSheetHexMap.GetHexFaceInterface(id, testCol, testRow);
                    if ( testCSHFI != null ) {
                        // Generate3DMap sets this hexLoc on each face it creates, so for this
                        // sheet's faces the link exists only after that call.
                        testHexLoc = testCSHFI.hexLoc;
                        
                    }
                    if ( adjHexLocList == null ) {
                        adjHexLocList = new ArrayList();
                    }
                    if ( adjHexLocList != null) {
                        // Nulls are added too, so each position keeps its direction index.
                        adjHexLocList.Add(testHexLoc);
                    }
                }

                // Any earlier adjacency list on the hex is replaced, not merged.
                hexLoc.adjHexLocList = adjHexLocList;
            }
        }


        return retVal;
    }

    public override bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap) {
        // Passes this sheet's id and fixed arguments to the multi-sheet map and returns its result
        // unchanged.
        return theMultiSheetHexMap.MakeHexFaceRidge(id, 3, 4, 2, 6);
    }
}
