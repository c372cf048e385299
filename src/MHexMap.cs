/*
 * Builds one hex map sheet of 38 columns by 25 rows and turns it into Unity scene objects. The
 * constructor sets the grid bounds and two reference hexes that tie hex indices to world units and
 * to pixel positions in the source map image. Initialise fills hexLocList with each hex's column,
 * row, level and terrain tags, and Generate3DMap turns that list into a stack prefab chosen by
 * level plus a textured hexagon per hex, linking each HexLocation to its hex face.
 * GenerateAdjHexLocLists then resolves six neighbours per hex through the multi-sheet map via
 * those face links, and GenerateRidges marks ridge faces. Rows run along world X at 6.93 units
 * each and columns along world Z at 6 units each.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Supplies the data and geometry for one sheet; the base HexMap declares the fields filled here
/// (id, map offsets, reference hexes, pixel sizes, hexLocList). All placement math starts from
/// reference hex A, and hex B, its neighbour one column over in the same row, fixes the column step
/// in both world units and pixels.
/// </summary>
public class MHexMap : HexMap

{
	/// <summary>
	/// Only sets numbers; no hexes exist until Initialise runs. The world-unit offsets and the
	/// pixel offsets describe the same two reference hexes, so a change to the map artwork means
	/// changing both sets together.
	/// </summary>
	public MHexMap()
	{
		id = "";
		mapXOffset = 0.0f;
		mapZOffset = 0.0f;

		//Have a 38x25 grid.

		//Original map geometry
		firstColumn = 1;
		// Generate3DMap uses these bounds only to size the base object, through (lastColumn -
		// firstColumn + 1) = 38 and (maxRow - firstRow + 1) = 25.
		lastColumn = 38;
		firstRow = 1;
		maxRow = 25;

		// Every hex position is A's position plus its column and row difference from A times the
		// step sizes. Column 18 is even, and that parity decides which columns get the half-hex
		// stagger in Generate3DMap and CalcRelativeCoordForHex.
		refHexAColumn = 18;
		refHexARow = 13;
		// Pixel position of hex A's reference corner in the original image, measured from the
		// image's top-left. Together with B's pixel X this gives 2047.9 - 1936.75 = 111.15 pixels
		// per column.
		refHexAXPixelsOffsetOriginal = 1936.75f;
		refHexAYPixelsOffsetOriginal = 1634.0f;
		// At 6.0 world units per column this is 6 * 17 = 102; B below gets 108, so the column step
		// used everywhere is 108 - 102 = 6.
		refHexAXOffset = 6.0f * (refHexAColumn-1); //Column 0 has column offset 0, so subtract one from that.
		// 6.93 * 12 + 3.465 = 86.625. The added 3.465 is half a hex height: even columns such as
		// 18 sit half a hex further along the row axis than odd ones, which is why B on odd column
		// 19 has no such term.
		refHexAYOffset = 6.93f * (refHexARow - 1) + 3.465f; //Row 0 has row offset 0, so subtract one from that.

		refHexBColumn = 19;
		refHexBRow = 13;
		refHexBXPixelsOffsetOriginal = 2047.9f;
		refHexBYPixelsOffsetOriginal = 1569.0f;
		refHexBXOffset = 6.0f * (refHexBColumn - 1);
		refHexBYOffset = 6.93f * (refHexBRow - 1);

		// One hex height in world units is both the row step and, halved to 3.465, the stagger
		// between odd and even columns.
		refHexHeight = 6.93f;
		// The same height in pixels of the original image: 128.5 per row, and half of it, 64.25,
		// is the pixel stagger between odd and even columns.
		refHexHeightPixelsOriginal = 128.5f;
		mapPixelsX = 4096;
		mapPixelsY = 4096;
		// The original image size, 4400 by 3400, divides pixel positions down to 0..1 texture
		// coordinates in Generate3DMap, where V is also flipped against 3400.
		mapPixelsXOriginal = 4400;
		mapPixelsYOriginal = 3400;

		// A null list means nothing has been initialised: Generate3DMap and GenerateAdjHexLocLists
		// skip all work on a null or empty list and return false.
		hexLocList = null;
	}
	
	/// <summary>
	/// Replaces hexLocList with a new list on every call, then registers the sheet's hexes through
	/// MakeHex, column by column from 1 to 38 with rows ascending. It has to run before
	/// Generate3DMap and GenerateAdjHexLocLists, which only walk this list.
	/// </summary>
	public override bool Initialise()
	{
		bool foundError = false;
		
		hexLocList = new ArrayList();
		
		if (hexLocList == null) foundError = true;
		else
		{
			// Each call passes column, row, level and a colon-separated terrain tag string.
			// Generate3DMap uses the level both as a 1-based index into the stack prefab list and
			// as the height of the hex face, so it must be at least 1.
			foundError = MakeHex(1,1,4, "Clear:Stream");
			foundError = MakeHex(1,2,4, "Woods:Stream");
			foundError = MakeHex(1,3,4, "Woods");
			foundError = MakeHex(1,4,4, "Woods");
			foundError = MakeHex(1,5,4, "Woods");
			foundError = MakeHex(1,6,4, "Clear");
			foundError = MakeHex(1,7,3, "Clear");
			foundError = MakeHex(1,8,3, "Clear");
			foundError = MakeHex(1,9,3, "Clear");
			foundError = MakeHex(1,10,3, "Clear");
			foundError = MakeHex(1,11,2, "Clear");
			foundError = MakeHex(1,12,2, "Clear");
			foundError = MakeHex(1,13,2, "Clear");
			foundError = MakeHex(1,14,2, "Clear");
			foundError = MakeHex(1,15,2, "Clear");
			foundError = MakeHex(1,16,2, "Clear");
			foundError = MakeHex(1,17,2, "Clear");
			foundError = MakeHex(1,18,2, "Clear");
			foundError = MakeHex(1,19,2, "Clear");
			// Level 1 is the lowest on the sheet; in Generate3DMap it selects
			// theStackPrefabList[0].
			foundError = MakeHex(1,20,1, "Clear:Road:Stream");
			foundError = MakeHex(1,21,3, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(1,22,6, "Clear:Sloping Ground");
			foundError = MakeHex(1,23,9, "Clear");
			foundError = MakeHex(1,24,12, "Clear");
			foundError = MakeHex(1,25,15, "Clear");
			
			foundError = MakeHex(2,1,4, "Clear:Stream");
			foundError = MakeHex(2,2,4, "Woods:Stream");
			foundError = MakeHex(2,3,4, "Woods");
			foundError = MakeHex(2,4,4, "Woods");
			foundError = MakeHex(2,5,4, "Clear");
			foundError = MakeHex(2,6,3, "Clear");
			foundError = MakeHex(2,7,3, "Clear");
			foundError = MakeHex(2,8,3, "Clear");
			foundError = MakeHex(2,9,3, "Clear");
			foundError = MakeHex(2,10,2, "Clear");
			foundError = MakeHex(2,11,2, "Clear");
			foundError = MakeHex(2,12,2, "Clear");
			foundError = MakeHex(2,13,2, "Clear");
			foundError = MakeHex(2,14,2, "Clear");
			foundError = MakeHex(2,15,2, "Clear");
			foundError = MakeHex(2,16,2, "Clear");
			foundError = MakeHex(2,17,2, "Clear");
			foundError = MakeHex(2,18,2, "Clear:Road:Stream");
			foundError = MakeHex(2,19,1, "Clear:Road:Stream");
			foundError = MakeHex(2,20,3, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(2,21,6, "Clear:Sloping Ground");
			foundError = MakeHex(2,22,10, "Clear:Sloping Ground");
			foundError = MakeHex(2,23,13, "Clear:Sloping Ground");
			foundError = MakeHex(2,24,15, "Clear");
			foundError = MakeHex(2,25,15, "Clear");
			
			foundError = MakeHex(3,1,3, "Clear:Road:Stream");
			foundError = MakeHex(3,2,3, "Woods:Stream");
			foundError = MakeHex(3,3,3, "Woods");
			foundError = MakeHex(3,4,4, "Woods");
			foundError = MakeHex(3,5,4, "Clear");
			foundError = MakeHex(3,6,3, "Clear");
			foundError = MakeHex(3,7,3, "Clear");
			foundError = MakeHex(3,8,3, "Clear");
			foundError = MakeHex(3,9,3, "Clear");
			foundError = MakeHex(3,10,2, "Clear");
			foundError = MakeHex(3,11,2, "Clear");
			foundError = MakeHex(3,12,2, "Clear");
			foundError = MakeHex(3,13,2, "Clear");
			foundError = MakeHex(3,14,2, "Clear");
			foundError = MakeHex(3,15,2, "Clear");
			foundError = MakeHex(3,16,2, "Clear:Road:Stream");
			foundError = MakeHex(3,17,2, "Clear:Road:Stream");
			foundError = MakeHex(3,18,2, "Clear:Road:Stream");
			foundError = MakeHex(3,19,3, "Clear:Stream");
			foundError = MakeHex(3,20,3, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(3,21,6, "Clear:Sloping Ground");
			foundError = MakeHex(3,22,10, "Clear:Sloping Ground");
			foundError = MakeHex(3,23,13, "Clear:Sloping Ground");
			foundError = MakeHex(3,24,15, "Clear");
			foundError = MakeHex(3,25,15, "Clear");
			
			foundError = MakeHex(4,1,3, "Clear:Road:Stream");
			foundError = MakeHex(4,2,3, "Clear:Stream");
			foundError = MakeHex(4,3,3, "Clear");
			foundError = MakeHex(4,4,3, "Clear");
			foundError = MakeHex(4,5,3, "Clear");
			foundError = MakeHex(4,6,3, "Clear");
			foundError = MakeHex(4,7,3, "Clear");
			foundError = MakeHex(4,8,3, "Clear");
			foundError = MakeHex(4,9,2, "Clear");
			foundError = MakeHex(4,10,2, "Clear");
			foundError = MakeHex(4,11,2, "Clear");
			foundError = MakeHex(4,12,2, "Clear");
			foundError = MakeHex(4,13,2, "Clear:Road:Stream");
			foundError = MakeHex(4,14,2, "Clear:Road:Stream");
			foundError = MakeHex(4,15,2, "Clear:Road:Stream");
			foundError = MakeHex(4,16,2, "Clear:Stream");
			foundError = MakeHex(4,17,2, "Clear:Stream");
			foundError = MakeHex(4,18,3, "Clear:Stream");
			foundError = MakeHex(4,19,4, "Clear");
			foundError = MakeHex(4,20,6, "Clear:Sloping Ground");
			foundError = MakeHex(4,21,10, "Clear:Sloping Ground");
			foundError = MakeHex(4,22,13, "Clear:Sloping Ground");
			foundError = MakeHex(4,23,15, "Clear");
			foundError = MakeHex(4,24,15, "Clear");
			foundError = MakeHex(4,25,13, "Clear:Sloping Ground");		
			
			// Tag strings join several terms with colons, as in Town:Road:Stream here, with the
			// base terrain first and Road, Sloping Ground or Stream after it.
			foundError = MakeHex(5,1,3, "Town:Road:Stream");
			foundError = MakeHex(5,2,3, "Clear:Road:Stream");
			foundError = MakeHex(5,3,3, "Clear");
			foundError = MakeHex(5,4,3, "Clear");
			foundError = MakeHex(5,5,3, "Clear");
			foundError = MakeHex(5,6,3, "Clear");
			foundError = MakeHex(5,7,3, "Clear");
			foundError = MakeHex(5,8,3, "Clear");
			foundError = MakeHex(5,9,2, "Clear");
			foundError = MakeHex(5,10,2, "Clear");
			foundError = MakeHex(5,11,2, "Clear");
			foundError = MakeHex(5,12,2, "Clear:Road:Stream");
			foundError = MakeHex(5,13,2, "Clear:Road:Stream");
			foundError = MakeHex(5,14,2, "Clear:Stream");
			foundError = MakeHex(5,15,3, "Woods:Stream");
			foundError = MakeHex(5,16,3, "Clear:Stream");
			foundError = MakeHex(5,17,3, "Clear:Stream");
			foundError = MakeHex(5,18,4, "Clear");
			foundError = MakeHex(5,19,5, "Clear");
			foundError = MakeHex(5,20,8, "Clear:Sloping Ground");
			foundError = MakeHex(5,21,10, "Clear:Sloping Ground");
			foundError = MakeHex(5,22,13, "Clear:Sloping Ground");
			foundError = MakeHex(5,23,15, "Clear");
			foundError = MakeHex(5,24,15, "Clear");
			foundError = MakeHex(5,25,13, "Clear:Sloping Ground");
			
			foundError = MakeHex(6,1,3, "Clear:Stream");
			foundError = MakeHex(6,2,3, "Clear:Road:Stream");
			foundError = MakeHex(6,3,3, "Clear:Road");
			foundError = MakeHex(6,4,3, "Clear:Road");
			foundError = MakeHex(6,5,3, "Clear");
			foundError = MakeHex(6,6,3, "Clear");
			foundError = MakeHex(6,7,3, "Clear");
			foundError = MakeHex(6,8,3, "Clear");
			foundError = MakeHex(6,9,2, "Clear:Road:Stream");
			foundError = MakeHex(6,10,2, "Clear:Road:Stream");
			foundError = MakeHex(6,11,2, "Clear:Road:Stream");
			foundError = MakeHex(6,12,2, "Clear:Stream");
			foundError = MakeHex(6,13,3, "Woods:Stream");
			foundError = MakeHex(6,14,4, "Woods");
			foundError = MakeHex(6,15,4, "Woods");
			foundError = MakeHex(6,16,3, "Woods:Stream");
			foundError = MakeHex(6,17,3, "Clear:Stream");
			foundError = MakeHex(6,18,4, "Clear");
			foundError = MakeHex(6,19,6, "Clear");
			foundError = MakeHex(6,20,8, "Clear:Sloping Ground");
			foundError = MakeHex(6,21,11, "Clear:Sloping Ground");
			foundError = MakeHex(6,22,14, "Clear");
			foundError = MakeHex(6,23,13, "Clear");
			foundError = MakeHex(6,24,12, "Clear");
			foundError = MakeHex(6,25,12, "Clear");
			
			foundError = MakeHex(7,1,3, "Clear:Stream");
			foundError = MakeHex(7,2,3, "Clear:Stream");
			foundError = MakeHex(7,3,3, "Clear");
			foundError = MakeHex(7,4,3, "Clear");
			foundError = MakeHex(7,5,3, "Clear:Road");
			foundError = MakeHex(7,6,3, "Clear:Road:Stream");
			foundError = MakeHex(7,7,3, "Clear:Road:Stream");
			foundError = MakeHex(7,8,3, "Clear:Road:Stream");
			foundError = MakeHex(7,9,2, "Clear:Road:Stream");
			foundError = MakeHex(7,10,2, "Clear:Stream");
			foundError = MakeHex(7,11,2, "Woods:Stream");
			foundError = MakeHex(7,12,2, "Woods:Stream");
			foundError = MakeHex(7,13,4, "Woods");
			foundError = MakeHex(7,14,5, "Woods");
			foundError = MakeHex(7,15,4, "Woods");
			foundError = MakeHex(7,16,4, "Woods");
			foundError = MakeHex(7,17,4, "Woods:Stream");
			foundError = MakeHex(7,18,3, "Clear:Stream");
			foundError = MakeHex(7,19,5, "Clear");
			foundError = MakeHex(7,20,6, "Clear");
			foundError = MakeHex(7,21,8, "Clear:Sloping Ground");
			foundError = MakeHex(7,22,11, "Clear:Sloping Ground");
			foundError = MakeHex(7,23,11, "Clear");
			foundError = MakeHex(7,24,11, "Clear");
			foundError = MakeHex(7,25,12, "Clear");
			
			foundError = MakeHex(8,1,3, "Clear:Stream");
			foundError = MakeHex(8,2,3, "Clear:Stream");
			foundError = MakeHex(8,3,3, "Clear:Stream");
			foundError = MakeHex(8,4,2, "Clear:Stream");
			foundError = MakeHex(8,5,2, "Clear:Stream");
			foundError = MakeHex(8,6,3, "Clear:Road:Stream");
			foundError = MakeHex(8,7,2, "Clear:Stream");
			foundError = MakeHex(8,8,2, "Woods:Stream");
			foundError = MakeHex(8,9,2, "Woods:Stream");
			foundError = MakeHex(8,10,2, "Woods");
			foundError = MakeHex(8,11,3, "Woods");
			foundError = MakeHex(8,12,4, "Woods");
			foundError = MakeHex(8,13,6, "Woods");
			foundError = MakeHex(8,14,5, "Woods");
			foundError = MakeHex(8,15,4, "Woods");
			foundError = MakeHex(8,16,5, "Woods");
			foundError = MakeHex(8,17,4, "Woods:Stream");
			foundError = MakeHex(8,18,3, "Clear:Stream");
			foundError = MakeHex(8,19,4, "Clear");
			foundError = MakeHex(8,20,6, "Clear");
			foundError = MakeHex(8,21,8, "Clear");
			foundError = MakeHex(8,22,9, "Clear");
			foundError = MakeHex(8,23,10, "Clear");
			foundError = MakeHex(8,24,11, "Clear");
			foundError = MakeHex(8,25,12, "Clear");
			
			foundError = MakeHex(9,1,3, "Clear:Stream");
			foundError = MakeHex(9,2,3, "Clear:Stream");
			foundError = MakeHex(9,3,2, "Clear:Stream");
			foundError = MakeHex(9,4,3, "Clear:Stream");
			foundError = MakeHex(9,5,4, "Clear:Stream");
			foundError = MakeHex(9,6,4, "Clear:Stream");
			foundError = MakeHex(9,7,3, "Clear:Road:Stream");
			foundError = MakeHex(9,8,3, "Woods:Stream");
			foundError = MakeHex(9,9,3, "Woods");
			foundError = MakeHex(9,10,3, "Woods");
			foundError = MakeHex(9,11,4, "Woods");
			foundError = MakeHex(9,12,5, "Woods");
			foundError = MakeHex(9,13,6, "Woods");
			foundError = MakeHex(9,14,6, "Woods");
			foundError = MakeHex(9,15,5, "Woods");
			foundError = MakeHex(9,16,6, "Woods");
			foundError = MakeHex(9,17,6, "Woods");
			foundError = MakeHex(9,18,4, "Woods:Stream");
			foundError = MakeHex(9,19,4, "Clear:Stream");
			foundError = MakeHex(9,20,6, "Clear");
			foundError = MakeHex(9,21,7, "Clear");
			foundError = MakeHex(9,22,8, "Clear");
			foundError = MakeHex(9,23,9, "Clear");
			foundError = MakeHex(9,24,10, "Clear");
			foundError = MakeHex(9,25,13, "Clear");

			foundError = MakeHex(10,1,3, "Clear:Stream");
			foundError = MakeHex(10,2,3, "Clear:Stream");
			foundError = MakeHex(10,3,4, "Clear:Stream");
			foundError = MakeHex(10,4,6, "Woods");
			foundError = MakeHex(10,5,7, "Woods");
			foundError = MakeHex(10,6,4, "Woods:Road:Stream");
			foundError = MakeHex(10,7,3, "Woods:Stream");
			foundError = MakeHex(10,8,3, "Woods:Stream");
			foundError = MakeHex(10,9,4, "Woods");
			foundError = MakeHex(10,10,4, "Woods");
			foundError = MakeHex(10,11,5, "Woods");
			foundError = MakeHex(10,12,7, "Woods");
			foundError = MakeHex(10,13,7, "Woods");
			foundError = MakeHex(10,14,7, "Woods");
			foundError = MakeHex(10,15,7, "Woods");
			foundError = MakeHex(10,16,8, "Woods");
			foundError = MakeHex(10,17,7, "Clear");
			foundError = MakeHex(10,18,4, "Clear:Stream");
			foundError = MakeHex(10,19,4, "Clear:Stream");
			foundError = MakeHex(10,20,8, "Clear");
			foundError = MakeHex(10,21,9, "Clear");
			foundError = MakeHex(10,22,9, "Clear");
			foundError = MakeHex(10,23,10, "Clear");
			foundError = MakeHex(10,24,12, "Clear");
			foundError = MakeHex(10,25,15, "Woods");

			foundError = MakeHex(11,1,4, "Clear");
			foundError = MakeHex(11,2,5, "Clear");
			foundError = MakeHex(11,3,6, "Clear");
			foundError = MakeHex(11,4,8, "Clear");
			foundError = MakeHex(11,5,10, "Woods");
			foundError = MakeHex(11,6,6, "Woods");
			foundError = MakeHex(11,7,3, "Clear:Road:Stream");
			foundError = MakeHex(11,8,3, "Woods:Stream");
			foundError = MakeHex(11,9,3, "Woods:Stream");
			foundError = MakeHex(11,10,3, "Woods:Stream");
			foundError = MakeHex(11,11,4, "Woods:Stream");
			foundError = MakeHex(11,12,4, "Woods:Stream");
			foundError = MakeHex(11,13,7, "Woods:Stream");
			foundError = MakeHex(11,14,9, "Woods");
			foundError = MakeHex(11,15,10, "Clear");
			foundError = MakeHex(11,16,10, "Clear");
			foundError = MakeHex(11,17,9, "Clear");
			foundError = MakeHex(11,18,6, "Clear:Stream");
			foundError = MakeHex(11,19,4, "Clear:Stream");
			foundError = MakeHex(11,20,5, "Clear:Stream");
			foundError = MakeHex(11,21,8, "Clear:Stream");
			foundError = MakeHex(11,22,8, "Clear:Stream");
			foundError = MakeHex(11,23,8, "Clear");
			foundError = MakeHex(11,24,10, "Clear:Sloping Ground");
			foundError = MakeHex(11,25,13, "Clear");

			foundError = MakeHex(12,1,7, "Clear");
			foundError = MakeHex(12,2,9, "Clear");
			foundError = MakeHex(12,3,10, "Clear");
			foundError = MakeHex(12,4,11, "Woods");
			foundError = MakeHex(12,5,7, "Woods:Sloping Ground");
			foundError = MakeHex(12,6,4, "Woods:Road:Stream");
			foundError = MakeHex(12,7,3, "Woods:Stream");
			foundError = MakeHex(12,8,4, "Woods:Stream");
			foundError = MakeHex(12,9,4, "Woods:Stream");
			foundError = MakeHex(12,10,5, "Woods:Stream");
			foundError = MakeHex(12,11,5, "Woods:Stream");
			foundError = MakeHex(12,12,5, "Clear:Stream");
			foundError = MakeHex(12,13,6, "Clear:Stream");
			foundError = MakeHex(12,14,9, "Clear");
			foundError = MakeHex(12,15,11, "Clear");
			foundError = MakeHex(12,16,9, "Clear");
			foundError = MakeHex(12,17,7, "Clear:Stream");
			foundError = MakeHex(12,18,5, "Clear:Stream");
			foundError = MakeHex(12,19,5, "Clear:Stream");
			foundError = MakeHex(12,20,5, "Clear:Stream");
			foundError = MakeHex(12,21,5, "Clear:Stream");
			foundError = MakeHex(12,22,6, "Clear:Stream");
			foundError = MakeHex(12,23,8, "Clear:Sloping Ground");
			foundError = MakeHex(12,24,12, "Clear:Sloping Ground");
			foundError = MakeHex(12,25,15, "Woods");

			foundError = MakeHex(13,1,6, "Clear");
			foundError = MakeHex(13,2,8, "Clear");
			foundError = MakeHex(13,3,8, "Clear");
			foundError = MakeHex(13,4,8, "Clear");
			foundError = MakeHex(13,5,7, "Woods:Sloping Ground");
			foundError = MakeHex(13,6,4, "Woods");
			foundError = MakeHex(13,7,3, "Clear:Road:Stream");
			foundError = MakeHex(13,8,4, "Clear:Stream");
			foundError = MakeHex(13,9,6, "Clear");
			foundError = MakeHex(13,10,6, "Clear");
			foundError = MakeHex(13,11,7, "Clear:Sloping Ground");
			foundError = MakeHex(13,12,7, "Clear:Sloping Ground");
			foundError = MakeHex(13,13,7, "Clear:Stream");
			foundError = MakeHex(13,14,7, "Clear:Stream");
			foundError = MakeHex(13,15,9, "Clear");
			foundError = MakeHex(13,16,10, "Clear");
			foundError = MakeHex(13,17,8, "Clear:Stream");
			foundError = MakeHex(13,18,5, "Clear:Stream");
			foundError = MakeHex(13,19,8, "Clear:Sloping Ground");
			foundError = MakeHex(13,20,8, "Clear:Sloping Ground");
			foundError = MakeHex(13,21,8, "Clear:Sloping Ground");
			foundError = MakeHex(13,22,8, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(13,23,7, "Clear:Stream");
			foundError = MakeHex(13,24,10, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(13,25,12, "Clear:Sloping Ground");

			foundError = MakeHex(14,1,7, "Clear");
			foundError = MakeHex(14,2,6, "Clear");
			foundError = MakeHex(14,3,7, "Clear");
			foundError = MakeHex(14,4,7, "Woods");
			foundError = MakeHex(14,5,6, "Woods");
			foundError = MakeHex(14,6,4, "Woods:Road:Stream");
			foundError = MakeHex(14,7,3, "Clear:Stream");
			foundError = MakeHex(14,8,5, "Clear");
			foundError = MakeHex(14,9,8, "Clear");
			foundError = MakeHex(14,10,9, "Clear");
			foundError = MakeHex(14,11,10, "Clear");
			foundError = MakeHex(14,12,10, "Clear");
			foundError = MakeHex(14,13,9, "Clear:Stream");
			foundError = MakeHex(14,14,8, "Clear");
			foundError = MakeHex(14,15,10, "Clear");
			foundError = MakeHex(14,16,9, "Clear");
			foundError = MakeHex(14,17,7, "Clear:Stream");
			foundError = MakeHex(14,18,9, "Clear:Stream");
			foundError = MakeHex(14,19,11, "Clear:Sloping Ground");
			foundError = MakeHex(14,20,11, "Clear:Sloping Ground");
			foundError = MakeHex(14,21,11, "Clear:Sloping Ground");
			foundError = MakeHex(14,22,10, "Clear:Stream");
			foundError = MakeHex(14,23,8, "Clear:Stream");
			foundError = MakeHex(14,24,10, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(14,25,13, "Clear");
			
			foundError = MakeHex(15,1,7, "Clear");
			foundError = MakeHex(15,2,7, "Clear:Sloping Ground");
			foundError = MakeHex(15,3,8, "Clear");
			foundError = MakeHex(15,4,8, "Woods");
			foundError = MakeHex(15,5,8, "Woods");
			foundError = MakeHex(15,6,6, "Woods:Sloping Ground");
			foundError = MakeHex(15,7,4, "Woods:Road:Stream");
			foundError = MakeHex(15,8,4, "Clear:Stream");
			foundError = MakeHex(15,9,5, "Clear");
			foundError = MakeHex(15,10,6, "Clear");
			foundError = MakeHex(15,11,9, "Clear");
			foundError = MakeHex(15,12,11, "Clear");
			foundError = MakeHex(15,13,11, "Clear");
			foundError = MakeHex(15,14,11, "Clear:Sloping Ground");
			foundError = MakeHex(15,15,10, "Clear");
			foundError = MakeHex(15,16,10, "Clear");
			foundError = MakeHex(15,17,9, "Clear:Stream");
			foundError = MakeHex(15,18,8, "Clear:Stream");
			foundError = MakeHex(15,19,12, "Clear");
			foundError = MakeHex(15,20,14, "Clear");
			foundError = MakeHex(15,21,14, "Woods:Sloping Ground");
			foundError = MakeHex(15,22,13, "Woods");
			foundError = MakeHex(15,23,11, "Woods:Sloping Ground");
			foundError = MakeHex(15,24,8, "Clear:Stream");
			foundError = MakeHex(15,25,10, "Clear:Sloping Ground:Stream");

			foundError = MakeHex(16,1,7, "Clear:Sloping Ground");
			foundError = MakeHex(16,2,9, "Clear");
			foundError = MakeHex(16,3,10, "Clear:Sloping Ground");
			foundError = MakeHex(16,4,10, "Woods:Sloping Ground");
			foundError = MakeHex(16,5,9, "Woods");
			foundError = MakeHex(16,6,6, "Woods:Sloping Ground");
			foundError = MakeHex(16,7,4, "Clear:Road:Stream");
			foundError = MakeHex(16,8,5, "Clear:Stream");
			foundError = MakeHex(16,9,8, "Clear");
			foundError = MakeHex(16,10,9, "Clear:Sloping Ground");
			foundError = MakeHex(16,11,11, "Clear:Sloping Ground");
			foundError = MakeHex(16,12,13, "Clear");
			foundError = MakeHex(16,13,13, "Clear");
			foundError = MakeHex(16,14,11, "Clear");
			foundError = MakeHex(16,15,10, "Clear");
			foundError = MakeHex(16,16,10, "Clear");
			foundError = MakeHex(16,17,8, "Clear:Stream");
			foundError = MakeHex(16,18,11, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(16,19,13, "Clear:Sloping Ground");
			foundError = MakeHex(16,20,15, "Woods");
			foundError = MakeHex(16,21,16, "Woods");
			foundError = MakeHex(16,22,14, "Woods");
			foundError = MakeHex(16,23,11, "Woods:Sloping Ground:Stream");
			foundError = MakeHex(16,24,9, "Clear:Stream");
			foundError = MakeHex(16,25,10, "Clear");

			foundError = MakeHex(17,1,9, "Clear");
			foundError = MakeHex(17,2,10, "Clear");
			foundError = MakeHex(17,3,12, "Clear");
			foundError = MakeHex(17,4,12, "Clear");
			foundError = MakeHex(17,5,10, "Woods");
			foundError = MakeHex(17,6,7, "Woods");
			foundError = MakeHex(17,7,5, "Woods:Road:Stream");
			foundError = MakeHex(17,8,4, "Clear:Stream");
			foundError = MakeHex(17,9,8, "Clear");
			foundError = MakeHex(17,10,11, "Clear");
			foundError = MakeHex(17,11,12, "Clear");
			foundError = MakeHex(17,12,13, "Clear");
			foundError = MakeHex(17,13,14, "Clear");
			foundError = MakeHex(17,14,12, "Clear");
			foundError = MakeHex(17,15,12, "Clear");
			foundError = MakeHex(17,16,12, "Clear:Sloping Ground");
			foundError = MakeHex(17,17,11, "Clear");
			foundError = MakeHex(17,18,9, "Clear:Stream");
			foundError = MakeHex(17,19,11, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(17,20,13, "Clear:Sloping Ground");
			foundError = MakeHex(17,21,15, "Woods");
			foundError = MakeHex(17,22,16, "Woods");
			foundError = MakeHex(17,23,13, "Woods");
			foundError = MakeHex(17,24,11, "Woods:Stream");
			foundError = MakeHex(17,25,10, "Clear:Stream");

			foundError = MakeHex(18,1,11, "Clear");
			foundError = MakeHex(18,2,12, "Clear");
			foundError = MakeHex(18,3,13, "Woods");
			foundError = MakeHex(18,4,11, "Woods");
			foundError = MakeHex(18,5,10, "Woods:Sloping Ground");
			foundError = MakeHex(18,6,7, "Woods");
			foundError = MakeHex(18,7,4, "Clear:Road:Stream");
			foundError = MakeHex(18,8,6, "Clear:Stream");
			foundError = MakeHex(18,9,9, "Clear");
			foundError = MakeHex(18,10,10, "Clear");
			foundError = MakeHex(18,11,12, "Clear");
			foundError = MakeHex(18,12,12, "Clear");
			foundError = MakeHex(18,13,13, "Clear");
			foundError = MakeHex(18,14,14, "Clear");
			foundError = MakeHex(18,15,14, "Clear");
			foundError = MakeHex(18,16,13, "Clear");
			foundError = MakeHex(18,17,10, "Clear");
			foundError = MakeHex(18,18,10, "Clear:Stream");
			foundError = MakeHex(18,19,11, "Clear:Stream");
			foundError = MakeHex(18,20,14, "Woods");
			foundError = MakeHex(18,21,16, "Woods");
			foundError = MakeHex(18,22,14, "Woods:Sloping Ground");
			foundError = MakeHex(18,23,12, "Woods");
			foundError = MakeHex(18,24,11, "Woods:Stream");
			foundError = MakeHex(18,25,11, "Clear:Stream");

			foundError = MakeHex(19,1,12, "Clear");
			foundError = MakeHex(19,2,12, "Clear");
			foundError = MakeHex(19,3,13, "Woods");
			foundError = MakeHex(19,4,13, "Woods");
			foundError = MakeHex(19,5,12, "Woods");
			foundError = MakeHex(19,6,10, "Woods:Sloping Ground");
			foundError = MakeHex(19,7,6, "Woods:Road:Stream");
			foundError = MakeHex(19,8,4, "Clear:Stream");
			foundError = MakeHex(19,9,6, "Clear");
			foundError = MakeHex(19,10,6, "Clear");
			foundError = MakeHex(19,11,8, "Clear");
			foundError = MakeHex(19,12,10, "Clear:Sloping Ground");
			foundError = MakeHex(19,13,12, "Clear");
			foundError = MakeHex(19,14,14, "Clear");
			foundError = MakeHex(19,15,15, "Clear");
			foundError = MakeHex(19,16,15, "Clear");
			foundError = MakeHex(19,17,11, "Clear");
			foundError = MakeHex(19,18,11, "Clear:Stream");
			foundError = MakeHex(19,19,11, "Clear:Stream");
			foundError = MakeHex(19,20,13, "Woods");
			foundError = MakeHex(19,21,15, "Woods");
			foundError = MakeHex(19,22,14, "Woods:Sloping Ground");
			foundError = MakeHex(19,23,12, "Woods");
			foundError = MakeHex(19,24,11, "Woods");
			foundError = MakeHex(19,25,13, "Woods:Stream");

			foundError = MakeHex(20,1,14, "Woods");
			foundError = MakeHex(20,2,14, "Woods:Sloping Ground");
			foundError = MakeHex(20,3,15, "Woods");
			foundError = MakeHex(20,4,13, "Woods");
			foundError = MakeHex(20,5,11, "Woods");
			foundError = MakeHex(20,6,7, "Woods");
			foundError = MakeHex(20,7,4, "Clear:Road:Stream");
			foundError = MakeHex(20,8,4, "Clear:Stream");
			foundError = MakeHex(20,9,5, "Clear");
			foundError = MakeHex(20,10,7, "Clear:Sloping Ground");
			foundError = MakeHex(20,11,10, "Clear:Sloping Ground");
			foundError = MakeHex(20,12,12, "Clear");
			foundError = MakeHex(20,13,14, "Clear");
			foundError = MakeHex(20,14,15, "Clear");
			foundError = MakeHex(20,15,15, "Clear");
			foundError = MakeHex(20,16,12, "Clear");
			foundError = MakeHex(20,17,13, "Clear");
			foundError = MakeHex(20,18,12, "Woods");
			foundError = MakeHex(20,19,14, "Woods");
			foundError = MakeHex(20,20,14, "Woods");
			foundError = MakeHex(20,21,13, "Woods");
			foundError = MakeHex(20,22,14, "Woods");
			foundError = MakeHex(20,23,13, "Woods");
			foundError = MakeHex(20,24,14, "Woods");
			foundError = MakeHex(20,25,15, "Clear");

			foundError = MakeHex(21,1,15, "Woods");
			foundError = MakeHex(21,2,15, "Woods");
			foundError = MakeHex(21,3,16, "Woods");
			foundError = MakeHex(21,4,15, "Woods");
			foundError = MakeHex(21,5,12, "Woods");
			foundError = MakeHex(21,6,10, "Woods:Sloping Ground");
			foundError = MakeHex(21,7,6, "Clear:Road:Stream");
			foundError = MakeHex(21,8,4, "Clear:Stream");
			foundError = MakeHex(21,9,5, "Clear");
			foundError = MakeHex(21,10,7, "Clear:Sloping Ground");
			foundError = MakeHex(21,11,10, "Clear:Sloping Ground");
			foundError = MakeHex(21,12,12, "Clear");
			foundError = MakeHex(21,13,14, "Clear");
			foundError = MakeHex(21,14,15, "Clear");
			foundError = MakeHex(21,15,15, "Clear");
			foundError = MakeHex(21,16,15, "Clear");
			foundError = MakeHex(21,17,15, "Clear");
			foundError = MakeHex(21,18,14, "Clear");
			foundError = MakeHex(21,19,14, "Woods");
			foundError = MakeHex(21,20,15, "Woods");
			foundError = MakeHex(21,21,15, "Woods");
			foundError = MakeHex(21,22,15, "Woods");
			foundError = MakeHex(21,23,15, "Woods");
			foundError = MakeHex(21,24,15, "Woods:Sloping Ground");
			foundError = MakeHex(21,25,15, "Clear");

			foundError = MakeHex(22,1,16, "Woods");
			foundError = MakeHex(22,2,16, "Woods");
			foundError = MakeHex(22,3,14, "Woods");
			foundError = MakeHex(22,4,13, "Woods");
			foundError = MakeHex(22,5,10, "Woods");
			foundError = MakeHex(22,6,8, "Woods");
			foundError = MakeHex(22,7,5, "Clear:Road:Stream");
			foundError = MakeHex(22,8,4, "Clear:Stream");
			foundError = MakeHex(22,9,6, "Clear");
			foundError = MakeHex(22,10,10, "Clear");
			foundError = MakeHex(22,11,11, "Clear");
			foundError = MakeHex(22,12,13, "Clear");
			foundError = MakeHex(22,13,15, "Clear");
			foundError = MakeHex(22,14,16, "Clear");
			foundError = MakeHex(22,15,16, "Clear");
			foundError = MakeHex(22,16,16, "Clear");
			foundError = MakeHex(22,17,16, "Clear");
			foundError = MakeHex(22,18,15, "Woods");
			foundError = MakeHex(22,19,16, "Woods");
			foundError = MakeHex(22,20,16, "Woods");
			foundError = MakeHex(22,21,16, "Woods");
			foundError = MakeHex(22,22,16, "Woods");
			foundError = MakeHex(22,23,17, "Woods");
			foundError = MakeHex(22,24,17, "Woods");
			foundError = MakeHex(22,25,17, "Clear");

			foundError = MakeHex(23,1,15, "Woods");
			foundError = MakeHex(23,2,13, "Woods:Sloping Ground");
			foundError = MakeHex(23,3,13, "Woods:Sloping Ground");
			foundError = MakeHex(23,4,12, "Woods");
			foundError = MakeHex(23,5,10, "Woods");
			foundError = MakeHex(23,6,9, "Woods");
			foundError = MakeHex(23,7,7, "Clear:Sloping Ground");
			foundError = MakeHex(23,8,4, "Clear:Road:Stream");
			foundError = MakeHex(23,9,4, "Clear:Road:Stream");
			foundError = MakeHex(23,10,7, "Clear:Sloping Ground");
			foundError = MakeHex(23,11,10, "Clear");
			foundError = MakeHex(23,12,12, "Clear");
			foundError = MakeHex(23,13,13, "Clear");
			foundError = MakeHex(23,14,15, "Clear");
			foundError = MakeHex(23,15,16, "Clear");
			foundError = MakeHex(23,16,18, "Clear");
			foundError = MakeHex(23,17,18, "Clear");
			foundError = MakeHex(23,18,17, "Clear");
			foundError = MakeHex(23,19,17, "Woods");
			foundError = MakeHex(23,20,18, "Woods");
			foundError = MakeHex(23,21,18, "Woods");
			foundError = MakeHex(23,22,18, "Woods");
			foundError = MakeHex(23,23,18, "Woods");
			foundError = MakeHex(23,24,18, "Woods");
			foundError = MakeHex(23,25,18, "Clear");

			foundError = MakeHex(24,1,12, "Woods");
			foundError = MakeHex(24,2,11, "Woods:Sloping Ground");
			foundError = MakeHex(24,3,11, "Woods:Sloping Ground");
			foundError = MakeHex(24,4,9, "Woods");
			foundError = MakeHex(24,5,8, "Woods:Stream");
			foundError = MakeHex(24,6,7, "Clear:Sloping Ground:Stream");
			foundError = MakeHex(24,7,4, "Clear:Stream");
			foundError = MakeHex(24,8,4, "Clear:Stream");
			foundError = MakeHex(24,9,4, "Clear:Road:Stream");
			foundError = MakeHex(24,10,7, "Clear");
			foundError = MakeHex(24,11,8, "Clear");
			foundError = MakeHex(24,12,9, "Clear");
			foundError = MakeHex(24,13,12, "Clear");
			foundError = MakeHex(24,14,15, "Clear");
			foundError = MakeHex(24,15,16, "Clear");
			foundError = MakeHex(24,16,18, "Clear");
			foundError = MakeHex(24,17,17, "Clear");
			foundError = MakeHex(24,18,18, "Woods");
			foundError = MakeHex(24,19,19, "Woods");
			foundError = MakeHex(24,20,20, "Clear");
			foundError = MakeHex(24,21,20, "Clear");
			foundError = MakeHex(24,22,20, "Clear");
			foundError = MakeHex(24,23,20, "Clear");
			foundError = MakeHex(24,24,20, "Clear");
			foundError = MakeHex(24,25,18, "Clear");

			foundError = MakeHex(25,1,11, "Woods");
			foundError = MakeHex(25,2,10, "Woods:Stream");
			foundError = MakeHex(25,3,9, "Woods:Stream");
			foundError = MakeHex(25,4,8, "Woods:Stream");
			foundError = MakeHex(25,5,8, "Woods:Stream");
			foundError = MakeHex(25,6,6, "Clear:Stream");
			foundError = MakeHex(25,7,5, "Clear:Stream");
			foundError = MakeHex(25,8,4, "Clear:Stream");
			foundError = MakeHex(25,9,4, "Clear:Stream");
			foundError = MakeHex(25,10,5, "Clear:Road:Stream");
			foundError = MakeHex(25,11,6, "Clear:Stream");
			foundError = MakeHex(25,12,8, "Clear:Stream");
			foundError = MakeHex(25,13,10, "Clear:Stream");
			foundError = MakeHex(25,14,13, "Clear:Stream");
			foundError = MakeHex(25,15,15, "Clear");
			foundError = MakeHex(25,16,16, "Clear");
			foundError = MakeHex(25,17,16, "Clear");
			foundError = MakeHex(25,18,16, "Clear");
			foundError = MakeHex(25,19,18, "Clear");
			foundError = MakeHex(25,20,19, "Clear");
			foundError = MakeHex(25,21,19, "Clear");
			// Level 21 is the highest on the sheet, so Generate3DMap reads theStackPrefabList[20]
			// and needs at least 21 prefabs in that list.
			foundError = MakeHex(25,22,21, "Clear");
			foundError = MakeHex(25,23,21, "Clear");
			foundError = MakeHex(25,24,21, "Clear");
			foundError = MakeHex(25,25,20, "Clear");
			
			foundError = MakeHex(26,1,10, "Woods:Stream");
			foundError = MakeHex(26,2,9, "Woods:Stream");
			foundError = MakeHex(26,3,8, "Woods:Stream");
			foundError = MakeHex(26,4,8, "Clear:Stream");
			foundError = MakeHex(26,5,8, "Clear:Stream");
			foundError = MakeHex(26,6,7, "Clear");
			foundError = MakeHex(26,7,5, "Clear:Stream");
			foundError = MakeHex(26,8,4, "Clear:Stream");
			foundError = MakeHex(26,9,5, "Clear:Road:Stream");
			foundError = MakeHex(26,10,6, "Woods:Stream");
			foundError = MakeHex(26,11,8, "Woods:Stream");
			foundError = MakeHex(26,12,10, "Woods:Stream");
			foundError = MakeHex(26,13,12, "Woods:Stream");
			foundError = MakeHex(26,14,13, "Clear:Stream");
			foundError = MakeHex(26,15,15, "Clear:Stream");
			foundError = MakeHex(26,16,15, "Clear:Stream");
			foundError = MakeHex(26,17,15, "Clear");
			foundError = MakeHex(26,18,16, "Clear");
			foundError = MakeHex(26,19,17, "Clear");
			foundError = MakeHex(26,20,18, "Clear");
			foundError = MakeHex(26,21,19, "Clear");
			foundError = MakeHex(26,22,19, "Clear");
			foundError = MakeHex(26,23,19, "Clear");
			foundError = MakeHex(26,24,21, "Clear");
			foundError = MakeHex(26,25,21, "Clear");
			
			foundError = MakeHex(27,1,11, "Woods:Stream");
			foundError = MakeHex(27,2,11, "Woods:Sloping Ground:Stream");
			foundError = MakeHex(27,3,11, "Clear");
			foundError = MakeHex(27,4,10, "Clear");
			foundError = MakeHex(27,5,9, "Woods");
			foundError = MakeHex(27,6,8, "Woods");
			foundError = MakeHex(27,7,6, "Woods");
			foundError = MakeHex(27,8,4, "Clear:Stream");
			foundError = MakeHex(27,9,5, "Clear:Road:Stream");
			foundError = MakeHex(27,10,8, "Woods:Sloping Ground");
			foundError = MakeHex(27,11,9, "Woods");
			foundError = MakeHex(27,12,12, "Woods:Sloping Ground");
			foundError = MakeHex(27,13,13, "Woods");
			foundError = MakeHex(27,14,15, "Woods:Stream");
			foundError = MakeHex(27,15,15, "Woods:Stream");
			foundError = MakeHex(27,16,15, "Woods:Stream");
			foundError = MakeHex(27,17,16, "Woods");
			foundError = MakeHex(27,18,17, "Woods");
			foundError = MakeHex(27,19,17, "Woods");
			foundError = MakeHex(27,20,18, "Woods");
			foundError = MakeHex(27,21,18, "Woods");
			foundError = MakeHex(27,22,17, "Woods");
			foundError = MakeHex(27,23,18, "Clear");
			foundError = MakeHex(27,24,20, "Clear");
			foundError = MakeHex(27,25,20, "Clear");
			
			foundError = MakeHex(28,1,14, "Woods:Sloping Ground");
			foundError = MakeHex(28,2,12, "Clear");
			foundError = MakeHex(28,3,10, "Woods");
			foundError = MakeHex(28,4,8, "Woods");
			foundError = MakeHex(28,5,8, "Woods:Sloping Ground");
			foundError = MakeHex(28,6,7, "Woods");
			foundError = MakeHex(28,7,5, "Clear:Stream");
			foundError = MakeHex(28,8,5, "Woods:Road:Stream");
			foundError = MakeHex(28,9,8, "Woods:Sloping Ground");
			foundError = MakeHex(28,10,11, "Woods");
			foundError = MakeHex(28,11,12, "Woods:Sloping Ground");
			foundError = MakeHex(28,12,14, "Woods");
			foundError = MakeHex(28,13,14, "Woods");
			foundError = MakeHex(28,14,15, "Woods");
			foundError = MakeHex(28,15,16, "Woods");
			foundError = MakeHex(28,16,17, "Woods");
			foundError = MakeHex(28,17,18, "Woods");
			foundError = MakeHex(28,18,18, "Woods");
			foundError = MakeHex(28,19,18, "Woods");
			foundError = MakeHex(28,20,18, "Woods");
			foundError = MakeHex(28,21,16, "Woods");
			foundError = MakeHex(28,22,16, "Woods");
			foundError = MakeHex(28,23,18, "Woods");
			foundError = MakeHex(28,24,19, "Woods");
			foundError = MakeHex(28,25,19, "Woods");

			foundError = MakeHex(29,1,17, "Clear");
			foundError = MakeHex(29,2,14, "Clear:Sloping Ground");
			foundError = MakeHex(29,3,12, "Woods");
			foundError = MakeHex(29,4,11, "Woods");
			foundError = MakeHex(29,5,10, "Woods:Sloping Ground");
			foundError = MakeHex(29,6,8, "Woods:Sloping Ground");
			foundError = MakeHex(29,7,6, "Woods:Stream");
			foundError = MakeHex(29,8,5, "Clear:Road:Stream");
			foundError = MakeHex(29,9,8, "Woods:Sloping Ground");
			foundError = MakeHex(29,10,12, "Woods");
			foundError = MakeHex(29,11,14, "Woods");
			foundError = MakeHex(29,12,14, "Woods");
			foundError = MakeHex(29,13,13, "Woods");
			foundError = MakeHex(29,14,15, "Woods");
			foundError = MakeHex(29,15,16, "Woods");
			foundError = MakeHex(29,16,17, "Woods");
			foundError = MakeHex(29,17,16, "Woods");
			foundError = MakeHex(29,18,16, "Woods");
			foundError = MakeHex(29,19,16, "Woods");
			foundError = MakeHex(29,20,16, "Woods");
			foundError = MakeHex(29,21,17, "Woods");
			foundError = MakeHex(29,22,15, "Woods");
			foundError = MakeHex(29,23,17, "Woods");
			foundError = MakeHex(29,24,17, "Woods");
			foundError = MakeHex(29,25,17, "Woods");
			
			foundError = MakeHex(30,1,15, "Clear");
			foundError = MakeHex(30,2,14, "Clear:Sloping Ground");
			foundError = MakeHex(30,3,14, "Woods:Sloping Ground");
			foundError = MakeHex(30,4,12, "Woods");
			foundError = MakeHex(30,5,10, "Woods:Sloping Ground");
			foundError = MakeHex(30,6,8, "Woods:Sloping Ground:Stream");
			foundError = MakeHex(30,7,5, "Clear:Road:Stream");
			foundError = MakeHex(30,8,7, "Woods");
			foundError = MakeHex(30,9,10, "Woods");
			foundError = MakeHex(30,10,13, "Woods");
			foundError = MakeHex(30,11,14, "Woods");
			foundError = MakeHex(30,12,12, "Woods");
			foundError = MakeHex(30,13,14, "Woods");
			foundError = MakeHex(30,14,15, "Woods");
			foundError = MakeHex(30,15,16, "Woods");
			foundError = MakeHex(30,16,15, "Woods");
			foundError = MakeHex(30,17,15, "Woods");
			foundError = MakeHex(30,18,15, "Woods");
			foundError = MakeHex(30,19,15, "Woods");
			foundError = MakeHex(30,20,16, "Woods");
			foundError = MakeHex(30,21,15, "Woods");
			foundError = MakeHex(30,22,15, "Woods");
			foundError = MakeHex(30,23,16, "Woods");
			foundError = MakeHex(30,24,16, "Woods");
			foundError = MakeHex(30,25,16, "Woods");
			
			foundError = MakeHex(31,1,18, "Clear");
			foundError = MakeHex(31,2,17, "Clear");
			foundError = MakeHex(31,3,16, "Woods");
			foundError = MakeHex(31,4,13, "Woods:Sloping Ground");
			foundError = MakeHex(31,5,11, "Woods:Sloping Ground");
			foundError = MakeHex(31,6,9, "Woods:Sloping Ground");
			foundError = MakeHex(31,7,7, "Woods:Sloping Ground:Stream");
			foundError = MakeHex(31,8,5, "Clear:Road:Stream");
			foundError = MakeHex(31,9,8, "Woods");
			foundError = MakeHex(31,10,12, "Woods:Sloping Ground");
			foundError = MakeHex(31,11,14, "Woods");
			foundError = MakeHex(31,12,12, "Woods");
			foundError = MakeHex(31,13,12, "Woods");
			foundError = MakeHex(31,14,15, "Woods");
			foundError = MakeHex(31,15,15, "Woods");
			foundError = MakeHex(31,16,15, "Woods");
			foundError = MakeHex(31,17,15, "Woods");
			foundError = MakeHex(31,18,14, "Woods");
			foundError = MakeHex(31,19,14, "Woods");
			foundError = MakeHex(31,20,15, "Woods");
			foundError = MakeHex(31,21,15, "Woods");
			foundError = MakeHex(31,22,14, "Woods");
			foundError = MakeHex(31,23,14, "Woods");
			foundError = MakeHex(31,24,15, "Woods");
			foundError = MakeHex(31,25,15, "Woods");
			
			foundError = MakeHex(32,1,16, "Clear");
			foundError = MakeHex(32,2,15, "Woods");
			foundError = MakeHex(32,3,13, "Woods:Sloping Ground");
			foundError = MakeHex(32,4,11, "Woods:Sloping Ground");
			foundError = MakeHex(32,5,9, "Woods:Sloping Ground");
			foundError = MakeHex(32,6,7, "Woods:Sloping Ground:Stream");
			foundError = MakeHex(32,7,6, "Woods:Stream");
			foundError = MakeHex(32,8,6, "Clear:Road:Stream");
			foundError = MakeHex(32,9,9, "Woods");
			foundError = MakeHex(32,10,12, "Woods:Sloping Ground");
			foundError = MakeHex(32,11,12, "Woods:Sloping Ground");
			foundError = MakeHex(32,12,11, "Woods");
			foundError = MakeHex(32,13,12, "Woods");
			foundError = MakeHex(32,14,12, "Woods");
			foundError = MakeHex(32,15,13, "Woods:Sloping Ground");
			foundError = MakeHex(32,16,13, "Woods");
			foundError = MakeHex(32,17,14, "Woods");
			foundError = MakeHex(32,18,12, "Woods");
			foundError = MakeHex(32,19,13, "Woods:Sloping Ground");
			foundError = MakeHex(32,20,13, "Woods:Sloping Ground");
			foundError = MakeHex(32,21,12, "Woods");
			foundError = MakeHex(32,22,12, "Woods:Stream");
			foundError = MakeHex(32,23,12, "Woods:Stream");
			foundError = MakeHex(32,24,13, "Woods:Stream");
			foundError = MakeHex(32,25,13, "Woods:Stream");
			
			foundError = MakeHex(33,1,14, "Clear");
			foundError = MakeHex(33,2,13, "Clear");
			foundError = MakeHex(33,3,12, "Woods");
			foundError = MakeHex(33,4,11, "Woods:Sloping Ground");
			foundError = MakeHex(33,5,10, "Woods");
			foundError = MakeHex(33,6,7, "Woods:Stream");
			foundError = MakeHex(33,7,8, "Woods:Stream");
			foundError = MakeHex(33,8,8, "Woods:Stream");
			foundError = MakeHex(33,9,6, "Clear:Road:Stream");
			foundError = MakeHex(33,10,8, "Woods:Road:Stream");
			foundError = MakeHex(33,11,10, "Woods:Sloping Ground");
			foundError = MakeHex(33,12,10, "Woods:Sloping Ground");
			foundError = MakeHex(33,13,10, "Woods");
			foundError = MakeHex(33,14,11, "Woods");
			foundError = MakeHex(33,15,11, "Woods");
			foundError = MakeHex(33,16,11, "Woods");
			foundError = MakeHex(33,17,12, "Woods");
			foundError = MakeHex(33,18,11, "Woods");
			foundError = MakeHex(33,19,11, "Woods");
			foundError = MakeHex(33,20,11, "Woods:Road");
			foundError = MakeHex(33,21,11, "Woods:Road:Stream");
			foundError = MakeHex(33,22,11, "Woods:Road:Stream");
			foundError = MakeHex(33,23,12, "Woods:Road:Stream");
			foundError = MakeHex(33,24,12, "Woods:Stream");
			foundError = MakeHex(33,25,13, "Woods:Stream");

			foundError = MakeHex(34,1,11, "Clear");
			foundError = MakeHex(34,2,11, "Clear:Sloping Ground");
			foundError = MakeHex(34,3,10, "Clear");
			foundError = MakeHex(34,4,8, "Woods");
			foundError = MakeHex(34,5,7, "Woods:Stream");
			foundError = MakeHex(34,6,8, "Woods:Stream");
			foundError = MakeHex(34,7,9, "Clear");
			foundError = MakeHex(34,8,8, "Woods:Stream");
			foundError = MakeHex(34,9,7, "Woods:Stream");
			foundError = MakeHex(34,10,7, "Woods:Road:Stream");
			foundError = MakeHex(34,11,8, "Woods:Road:Stream");
			foundError = MakeHex(34,12,8, "Woods");
			foundError = MakeHex(34,13,9, "Woods");
			foundError = MakeHex(34,14,10, "Woods");
			foundError = MakeHex(34,15,10, "Woods");
			foundError = MakeHex(34,16,9, "Woods");
			foundError = MakeHex(34,17,10, "Woods");
			foundError = MakeHex(34,18,10, "Woods:Road:Stream");
			foundError = MakeHex(34,19,10, "Woods:Road:Stream");
			foundError = MakeHex(34,20,10, "Woods:Stream");
			foundError = MakeHex(34,21,11, "Woods:Road:Stream");
			foundError = MakeHex(34,22,12, "Woods:Road:Stream");
			foundError = MakeHex(34,23,13, "Woods");
			foundError = MakeHex(34,24,14, "Woods");
			foundError = MakeHex(34,25,13, "Woods");
			
			// Columns 35 and 36 begin at row 9, and columns 37 and 38 at row 10, so the first rows
			// of those columns get no HexLocation, stack or face.
			foundError = MakeHex(35,9,9, "Woods:Stream");
			foundError = MakeHex(35,10,8, "Woods:Stream");
			foundError = MakeHex(35,11,7, "Woods:Stream");
			foundError = MakeHex(35,12,7, "Woods:Road:Stream");
			foundError = MakeHex(35,13,8, "Woods:Road:Stream");
			foundError = MakeHex(35,14,8, "Woods:Road:Stream");
			foundError = MakeHex(35,15,9, "Woods:Road:Stream");
			foundError = MakeHex(35,16,9, "Woods:Road:Stream");
			foundError = MakeHex(35,17,9, "Woods:Road:Stream");
			foundError = MakeHex(35,18,9, "Woods:Road:Stream");
			foundError = MakeHex(35,19,10, "Woods:Stream");
			foundError = MakeHex(35,20,11, "Woods:Stream");
			foundError = MakeHex(35,21,12, "Woods:Road:Stream");
			foundError = MakeHex(35,22,13, "Woods");
			foundError = MakeHex(35,23,14, "Woods");
			foundError = MakeHex(35,24,13, "Woods");
			foundError = MakeHex(35,25,14, "Woods");

			foundError = MakeHex(36,9,9, "Woods");
			foundError = MakeHex(36,10,9, "Woods");
			foundError = MakeHex(36,11,8, "Woods:Stream");
			foundError = MakeHex(36,12,8, "Woods:Stream");
			foundError = MakeHex(36,13,8, "Woods:Stream");
			foundError = MakeHex(36,14,8, "Woods:Stream");
			foundError = MakeHex(36,15,9, "Woods:Stream");
			foundError = MakeHex(36,16,10, "Woods:Stream");
			foundError = MakeHex(36,17,10, "Woods:Stream");
			foundError = MakeHex(36,18,11, "Woods:Stream");
			foundError = MakeHex(36,19,12, "Woods");
			foundError = MakeHex(36,20,12, "Woods");
			foundError = MakeHex(36,21,13, "Woods:Road");
			foundError = MakeHex(36,22,14, "Woods");
			foundError = MakeHex(36,23,13, "Woods");
			foundError = MakeHex(36,24,14, "Woods");
			foundError = MakeHex(36,25,14, "Woods");

			foundError = MakeHex(37,10,10, "Woods");
			foundError = MakeHex(37,11,10, "Woods");
			foundError = MakeHex(37,12,9, "Woods");
			foundError = MakeHex(37,13,9, "Woods:Stream");
			foundError = MakeHex(37,14,9, "Woods:Stream");
			foundError = MakeHex(37,15,9, "Woods");
			foundError = MakeHex(37,16,11, "Woods:Sloping Ground");
			foundError = MakeHex(37,17,11, "Woods");
			foundError = MakeHex(37,18,12, "Woods");
			foundError = MakeHex(37,19,13, "Woods:Sloping Ground");
			foundError = MakeHex(37,20,13, "Woods:Sloping Ground");
			foundError = MakeHex(37,21,13, "Woods:Sloping Ground");
			foundError = MakeHex(37,22,13, "Woods:Road");
			foundError = MakeHex(37,23,13, "Woods:Road");
			foundError = MakeHex(37,24,13, "Woods:Road");
			foundError = MakeHex(37,25,14, "Woods");

			foundError = MakeHex(38,10,11, "Woods");
			foundError = MakeHex(38,11,11, "Woods");
			foundError = MakeHex(38,12,10, "Woods");
			foundError = MakeHex(38,13,11, "Woods");
			foundError = MakeHex(38,14,10, "Woods");
			foundError = MakeHex(38,15,11, "Woods:Sloping Ground");
			foundError = MakeHex(38,16,13, "Woods");
			foundError = MakeHex(38,17,13, "Woods");
			foundError = MakeHex(38,18,13, "Woods:Sloping Ground");
			foundError = MakeHex(38,19,14, "Woods");
			foundError = MakeHex(38,20,15, "Woods");
			foundError = MakeHex(38,21,14, "Woods");
			foundError = MakeHex(38,22,13, "Woods:Sloping Ground");
			foundError = MakeHex(38,23,13, "Woods:Sloping Ground");
			foundError = MakeHex(38,24,13, "Woods:Road");
			foundError = MakeHex(38,25,13, "Woods");
		}

		return foundError;
	}
	
	/// <summary>
	/// For each HexLocation, computes its world position from the reference hexes, instantiates a
	/// stack prefab and a hexagon prefab there, links the face to the HexLocation, and sets the
	/// hexagon's UVs to cut that hex's patch out of the map image. Then it centres and scales the
	/// base object and moves the map panel, each of which is optional. It does nothing and returns
	/// false when hexLocList is null or empty or the prefab list is null. The loop stops at the
	/// first failure, leaving already created objects in the scene.
	/// </summary>
	public override bool Generate3DMap(ArrayList theStackPrefabList,
	                                   GameObject theHexagonPrefab,
	                                   GameObject theMapPanelObject,
	                                   GameObject theBaseObject)
	{
		bool foundError = false;
		if ((hexLocList != null) && hexLocList.Count > 0 && (theStackPrefabList != null))
		{
			//Now create the hexes

			for (int i = 0; !foundError && i < hexLocList.Count; i++)
			{
				// The ArrayList holds objects, so each entry is cast back to HexLocation; an entry
				// of any other type throws InvalidCastException.
				HexLocation hexLoc = (HexLocation) hexLocList[i];
				
				float xc = 0.0f; //theXLoc
				float zc = 0.0f; //theZLoc
				// yc stays 0, so every stack's origin is at world height 0 whatever its level.
				float yc = 0.0f;

				// Differences from hex A; hex (1,1), for example, gives columnDiff -17 and rowDiff
				// -12.
				int columnDiff = hexLoc.column - refHexAColumn;
				int rowDiff = hexLoc.row - refHexARow;

				float xAdj = 0.0f;

				// Because A's column 18 is even, only the second branch can fire with this
				// geometry: odd columns get xAdj = -3.465 and even columns 0. With A on an odd
				// column, the first branch would instead push even columns by +3.465.
				if (hexLoc.column % 2 == 0 && refHexAColumn % 2 == 1)
					xAdj = refHexHeight / 2;
				else if (hexLoc.column % 2 == 1 && refHexAColumn % 2 == 0)
					xAdj = refHexHeight / 2 * -1.0f;

				// xc runs along the column axis and zc along the row axis. Trace for (19,13): xc =
				// 102 + 1 * 6 = 108 and zc = 86.625 + 0 - 3.465 = 83.16, which are exactly hex B's
				// offsets.
				xc = refHexAXOffset + columnDiff * (refHexBXOffset - refHexAXOffset);
				zc = refHexAYOffset + rowDiff * (refHexHeight) + xAdj;

				// With a column step of 6, the shift is 6 / 3 = 2 along columns plus 3.465 along
				// rows, the same offset from reference corner to hexagon centre that the UV
				// corners below imply; (19,13) ends at xc = 110, zc = 86.625.
				xc += (refHexBXOffset - refHexAXOffset) / 3; //Have to go back to first corner of hex because Unity places hex on middle of it, not corner.
				zc += refHexHeight / 2; //Same as above.

				// The offsets cross over on purpose: xc becomes world Z and zc becomes world X in
				// the Vector3 below, so mapZOffset moves hexes along world Z and mapXOffset along
				// world X. Both are 0 for this sheet.
				xc += mapZOffset;
				zc += mapXOffset;

				// The prefab is chosen by level - 1, so level 1 takes index 0. A level above the
				// list's count makes the ArrayList indexer throw ArgumentOutOfRangeException, and
				// a non-GameObject entry fails the cast.
				GameObject theStackInstance = UnityEngine.Object.Instantiate((GameObject)theStackPrefabList[hexLoc.level-1]);
				if (theStackInstance == null) foundError = true;
				else
				{
					// World X takes zc (the row axis) and world Z takes xc (the column axis), so
					// rows run along X and columns along Z.
					theStackInstance.transform.position = new Vector3(zc,yc,xc);
					// Rotates 90 degrees about the object's local Z axis; the hexagon below gets
					// the same rotation, so stack and face stay aligned.
					theStackInstance.transform.Rotate(0, 0, 90);
				}
				
				if (!foundError)
				{
					GameObject hexObject = UnityEngine.Object.Instantiate(theHexagonPrefab);
					if (hexObject == null) foundError = true;
					else
					{
						// The face goes at height level + 0.01, so a level 4 hex has its face at y
						// = 4.01 while its stack's origin is at y = 0.
						hexObject.transform.position = new Vector3(zc,hexLoc.level+0.01f,xc);
						hexObject.transform.Rotate(0, 0, 90);
						
						//hexObject has an interface component
						
						HexFaceInterface hexFace = hexObject.GetComponent<HexFaceInterface>();
						if (hexFace != null)
						{
							// Two-way link between the HexLocation and its face.
							// GenerateAdjHexLocLists reads hexLoc back from the face interface it
							// is given, so these links must be in place before that method runs.
							hexLoc.hexIntf = hexFace;
							hexFace.hexLoc = hexLoc;
						}
						
						// The stack keeps a reference to its hex face; hexFace is null when the
						// hexagon prefab has no HexFaceInterface, and that null is stored as is.
						StackInterface stackFace = theStackInstance.GetComponent<StackInterface>();
						if (stackFace != null) stackFace.hexFaceIntf = hexFace;
						
						// One UV per vertex of the hexagon mesh. Unity requires the uv array
						// length to equal the mesh's vertex count, so the prefab mesh must have
						// exactly six vertices, in the same order as these indices.
						Vector2[] uvs = new Vector2[6];

						if (uvs == null) foundError = true;
						else
						{
							float uvXLoc = 0.0f;
							float uvZLoc = 0.0f;
							float uvYAdj = 0.0f;
							float uvXCalc = 0.0f;
							float uvZCalc = 0.0f;

							// The pixel counterpart of xAdj: odd columns move 64.25 pixels up the
							// image (smaller y) and even columns not at all.
							if (hexLoc.column % 2 == 0 && refHexAColumn % 2 == 1)
								uvYAdj = refHexHeightPixelsOriginal / 2;
							else if (hexLoc.column % 2 == 1 && refHexAColumn % 2 == 0)
								uvYAdj = refHexHeightPixelsOriginal / 2 * -1.0f;

							// The pixel step per column is 111.15, so column 1 has uvXLoc =
							// 1936.75 - 17 * 111.15 = 47.2 pixels.
							uvXLoc = refHexAXPixelsOffsetOriginal + columnDiff * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
							// For (18,13), uvXLoc = 1936.75 and uvZLoc = 1634, so the reference
							// corner uvs[3] becomes (1936.75 / 4400, (3400 - 1634) / 3400), about
							// (0.4402, 0.5194). Subtracting from 3400 turns image rows, which grow
							// downward, into V, which grows upward.
							uvZLoc = refHexAYPixelsOffsetOriginal + rowDiff * (refHexHeightPixelsOriginal) + uvYAdj;
							
							//Reference corner

							uvs[3] = new Vector2(uvXLoc / mapPixelsXOriginal, (mapPixelsYOriginal - uvZLoc) / mapPixelsYOriginal);

							// With column step s = 111.15 and hex height h = 128.5, the corners
							// relative to the reference corner are: uvs[0] (+2s/3, 0), uvs[1] (+s,
							// +h/2), uvs[2] (+2s/3, +h), uvs[3] (0, 0), uvs[4] (0, +h), uvs[5]
							// (-s/3, +h/2). That hexagon is 4s/3 wide and centred at (+s/3, +h/2).
							uvXCalc = uvXLoc + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2.0f / 3.0f;
							uvZCalc = uvZLoc;
							uvs[0] = new Vector2(uvXCalc / mapPixelsXOriginal, (mapPixelsYOriginal - uvZCalc) / mapPixelsYOriginal);

							uvXCalc = uvXLoc + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
							uvZCalc = uvZLoc + refHexHeightPixelsOriginal / 2;
							uvs[1] = new Vector2(uvXCalc / mapPixelsXOriginal, (mapPixelsYOriginal - uvZCalc) / mapPixelsYOriginal);

							uvXCalc = uvXLoc + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2.0f / 3.0f;
							uvZCalc = uvZLoc + refHexHeightPixelsOriginal;
							uvs[2] = new Vector2(uvXCalc / mapPixelsXOriginal, (mapPixelsYOriginal - uvZCalc) / mapPixelsYOriginal);

							uvXCalc = uvXLoc;
							uvZCalc = uvZLoc + refHexHeightPixelsOriginal;
							uvs[4] = new Vector2(uvXCalc / mapPixelsXOriginal, (mapPixelsYOriginal - uvZCalc) / mapPixelsYOriginal);

							uvXCalc = uvXLoc - (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) / 3.0f;
							uvZCalc = uvZLoc + refHexHeightPixelsOriginal / 2;
							uvs[5] = new Vector2(uvXCalc / mapPixelsXOriginal, (mapPixelsYOriginal - uvZCalc) / mapPixelsYOriginal);

							// MeshFilter.mesh hands back this filter's own mesh instance, which
							// Unity copies from the shared mesh on first access, so each hexagon
							// gets its own UVs without changing the prefab's mesh.
							Mesh mesh = hexObject.GetComponent<MeshFilter>().mesh;
							
							if (mesh == null) foundError = true;
							else
							{
								// Replaces the whole UV channel, so the order of uvs must match
								// the mesh's vertex order for the image patch to map the right way
								// round.
								mesh.uv = uvs;
							}
						}
					}
				}
			}
			
			// Runs only once every hex has been placed without failure; the base object is
			// optional.
			if (!foundError && theBaseObject != null)
			{
				// 25 * 6.93 = 173.25 along the row axis, which is world X.
				float mapXMax = (maxRow-firstRow+1) * refHexHeight; //We could hardcode this, but this is more flexible.
				// 38 * 6 + 6 / 3 = 230 along the column axis, which is world Z. This matches the
				// hexagons' span: column 1's hexagons begin 2 units before 0, and column 38's
				// hexagons end at 222 + 6 = 228, a total of 230.
				float mapZMax = (lastColumn-firstColumn+1)*(refHexBXOffset - refHexAXOffset) + (refHexBXOffset - refHexAXOffset) / 3; //We could hardcode this, but this is more flexible.

				// Translate moves relative to the object's current position, so the base must
				// start at the intended origin and this should happen only once. With zero offsets
				// it moves by (86.625, 0, 115 - 2 = 113), the middle of 0..173.25 and of the
				// -2..228 column span.
				theBaseObject.transform.Translate(mapXMax / 2 + mapXOffset, 0, mapZMax / 2 - (refHexBXOffset - refHexAXOffset) / 3 + mapZOffset, Space.World); //Translate by half base to center it.

				// Adds one hex height on X and two thirds of a column step on Z: 173.25 + 6.93 =
				// 180.18 and 230 + 4 = 234.
				float baseXLength = mapXMax + refHexHeight;
				float baseZLength = mapZMax + ((refHexBXOffset - refHexAXOffset) * (2.0f / 3.0f));

				// Gives localScale (9009, 11700, 50): the world-X length goes to local X and the
				// world-Z length to local Y, each times 50.
				theBaseObject.transform.localScale = new Vector3(baseXLength * 50, baseZLength * 50, 50f); //Yep, we need to scale it!

			}
			
			if (!foundError && theMapPanelObject != null)
			{
				// Moves the panel by the fixed amount (30, 0, 217) plus the map offsets, relative
				// to wherever it already is, then turns it 90 degrees about its local Z axis like
				// the hexes.
				theMapPanelObject.transform.Translate(30 + mapXOffset, 0, 217 + mapZOffset, Space.World);
				theMapPanelObject.transform.Rotate(0, 0, 90);
			}
		}
		
		// Also false when the guard above skipped all work, so false alone does not show that
		// objects were created.
		return foundError;
	}

	/// <summary>
	/// Repeats Generate3DMap's position math without the map offsets, so the two must change
	/// together. coordX is the column-axis value (world Z there) and coordY the row-axis value
	/// (world X there). It never sets foundError and checks no range, so indices outside the sheet
	/// extrapolate the same grid. For example, (1,1) gives (2, 3.465) and (2,1) gives (8, 6.93).
	/// </summary>
	public override bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY)
	{
		bool foundError = false;
		coordX = 0.0f;
		coordY = 0.0f;

		float xc = 0.0f; //theXLoc
		float zc = 0.0f; //theZLoc

		// For (1,1), columnDiff = -17 and rowDiff = -12.
		int columnDiff = column - refHexAColumn;
		int rowDiff = row - refHexARow;

		float xAdj = 0.0f;
		
		// Same parity rule as Generate3DMap: with A on even column 18, an odd column such as 1
		// gets -3.465 and an even column gets 0.
		if (column % 2 == 0 && refHexAColumn % 2 == 1)
			xAdj = refHexHeight / 2;
		else if (column % 2 == 1 && refHexAColumn % 2 == 0)
			xAdj = refHexHeight / 2 * -1.0f;
		
		// For (1,1): xc = 102 - 17 * 6 = 0 and zc = 86.625 - 12 * 6.93 - 3.465 = 0. The centring
		// steps below then give (2, 3.465).
		xc = refHexAXOffset + columnDiff * (refHexBXOffset - refHexAXOffset);
		zc = refHexAYOffset + rowDiff * (refHexHeight) + xAdj;
		
		xc += (refHexBXOffset - refHexAXOffset) / 3; //Have to go back to first corner of hex because Unity places hex on middle of it, not corner.
		zc += refHexHeight / 2; //Same as above.
		
		// Only the centred values are returned; mapXOffset and mapZOffset are left for the caller
		// to add.
		coordX = xc;
		coordY = zc;

		return foundError;
	}
	
	/// <summary>
	/// Gives every HexLocation in hexLocList an adjHexLocList of six entries, one per direction.
	/// Each entry is the HexLocation held by the face that theMultiSheetHexMap returns for that
	/// neighbour, or null when no face comes back. Because it reads face-to-HexLocation links, it
	/// depends on Generate3DMap having set them. Any previous neighbour list is replaced.
	/// </summary>
	public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap)
	{
		bool foundError = false;
		
		//A hex that is off the map is denoted by a null value from theMultiSheetHexMap.GetHexFaceInterface.
		
		//Offsets for even columns
		int[] hexrow0evencoloffset = { 0,  1,  1,  0,  -1, -1 };
		// Despite the names, the row0 arrays are added to the column and the row1 arrays to the
		// row, for directions h = 0..5. The two column arrays are identical; only the row offsets
		// depend on parity.
		int[] hexrow1evencoloffset = { -1, 0,  1,  1,  1,  0 };
		
		//Offsets for odd columns
		int[] hexrow0oddcoloffset =  { 0,  1,  1,  0,  -1, -1 };
		// Odd columns sit half a hex earlier along the row axis (xAdj = -3.465), so their side
		// neighbours lie in rows r-1 and r, while even columns' side neighbours lie in rows r and
		// r+1. For example, (5,10) yields (5,9),(6,9),(6,10),(5,11),(4,10),(4,9) and (4,10) yields
		// (4,9),(5,10),(5,11),(4,11),(3,11),(3,10).
		int[] hexrow1oddcoloffset =  {-1,  -1, 0,  1,  0,  -1 };
		
		if (hexLocList != null && hexLocList.Count > 0)
		{
			for (int i = 0; !foundError && i < hexLocList.Count; i++)
			{
				HexLocation hexLoc = (HexLocation)hexLocList[i];
				
				// Starts from the even-column tables and switches below only for odd columns; % 2
				// suits the positive column numbers used on this sheet.
				int[] colArray = hexrow0evencoloffset;
				int[] rowArray = hexrow1evencoloffset;
				
				if (hexLoc.column % 2 == 0) //Even North for device coordinates, but we use odd as North.
				{
				}
				else //Odd North in device coordinates, but we've already set them to odd as North.
				{
					colArray = hexrow0oddcoloffset;
					rowArray = hexrow1oddcoloffset;
				}
				
				ArrayList localHexLocList = null;
				
				// The slot index is the direction: h = 0 is row - 1 in the same column, h = 3 is
				// row + 1, h = 1 and 2 are in column + 1, and h = 4 and 5 are in column - 1.
				// Readers of adjHexLocList rely on this slot order.
				for (int h=0; h<6; h++)
				{
					// Neighbour indices are not range-checked, so values such as row 0, row 26 or
					// column 39 are passed on to the multi-sheet lookup.
					int adjColumn = hexLoc.column + colArray[h];
					int adjRow = hexLoc.row + rowArray[h];
					
					HexLocation theAdjHexLoc = null;
										
					// id tells the multi-sheet map which sheet the column and row belong to.
					HexFaceInterface theHexIntf = theMultiSheetHexMap.GetHexFaceInterface(id, adjColumn, adjRow);
					
					if (theHexIntf != null)
					{
						theAdjHexLoc = theHexIntf.hexLoc;
					}
					
					// The list is created on the first pass. Every direction adds an entry, null
					// included, so each list has six entries aligned with h.
					if (localHexLocList == null) localHexLocList = new ArrayList();
					
					if (localHexLocList != null)
						localHexLocList.Add(theAdjHexLoc);
				}
				
				hexLoc.adjHexLocList = localHexLocList;
			}
		}
		
		return foundError;				
	}
	
	/// <summary>
	/// Marks ridge lines on chosen hex faces through the multi-sheet map, using this sheet's id.
	/// A failure of any call reaches the caller.
	/// </summary>
	public override bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap)
	{
		// The |= operator on bool evaluates both sides, so every ridge call runs even after one
		// fails, and foundError ends up true if any call returns true.
		bool foundError = false;
		// Arguments are the sheet id, column and row, followed by two further values passed to
		// MakeHexFaceRidge unchanged.
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,6,14,3,5);
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,16,4,3,11);
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,16,25,2,11);
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,20,9,2,6);
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,22,12,3,14);
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,33,25,3,14);
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,34,23,3,14);
		// Hex (36,23) is called twice, with fourth argument 2 and then 3, so one hex can receive
		// ridges from more than one call.
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,36,23,2,14);
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,36,23,3,14);
		foundError |= theMultiSheetHexMap.MakeHexFaceRidge(id,36,24,2,14);
		
		// The last call sits on the left of ||, so it always runs before foundError is consulted;
		// with foundError first, it would be skipped whenever an earlier call had failed.
		return theMultiSheetHexMap.MakeHexFaceRidge(id,38,25,1,14) || foundError;		
	}
}
