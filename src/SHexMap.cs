/*
 * Describes one map sheet of a hex grid. The constructor fixes its geometry from two reference
 * hexes, in scene units and in pixels of the sheet's source image. Initialise fills hexLocList
 * with one HexLocation per hex through MakeHex, and Generate3DMap turns that list into scene
 * objects. For each hex it places a stack object picked by the hex's level and a face object above
 * it, links the face's HexFaceInterface and the HexLocation to each other, and maps the face's six
 * corners onto the image through mesh UVs. CalcRelativeCoordForHex repeats the same
 * column/row-to-position arithmetic without the map offsets, and GenerateAdjHexLocLists gives each
 * HexLocation its six neighbours by looking hexes up through a MultiSheetHexMap. Calls must follow
 * that order: the later overrides do nothing until Initialise has built hexLocList, and neighbour
 * lookups read the hexLoc links that Generate3DMap sets.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Declares no fields of its own; all state is inherited from HexMap, and this class supplies one
/// sheet's values and its versions of the four overridden operations.
/// </summary>
public class SHexMap : HexMap {
	// Constructor
	public SHexMap() {
		// id is the sheet key passed to GetHexFaceInterface in GenerateAdjHexLocLists.
		id = "";
		// Both offsets are added to every placed position and to the base and panel shifts in
		// Generate3DMap, but not to CalcRelativeCoordForHex results. They cross over: mapXOffset
		// is added to the row-direction value that becomes world X, and mapZOffset to the
		// column-direction value that becomes world Z.
		mapXOffset = 0.0F;
		mapZOffset = 0.0F;
		// Columns 26 to 54 and rows 1 to 16 make a 29 × 16 block. Generate3DMap sizes and centres
		// the base from these bounds, not from the hexes actually in hexLocList.
		firstColumn = 26;
		lastColumn = 54;
		firstRow = 1;
		maxRow = 16;
		// Reference hex A (39,8) anchors all position and UV arithmetic: each hex is placed by its
		// column and row difference from A. Because 39 is odd, even columns are the ones given the
		// half-hex parity shift.
		refHexAColumn = 39;
		refHexARow = 8;
		// Pixel position in the source image of reference hex A's base corner. The six UV corners
		// in Generate3DMap are measured from this point.
		refHexAXPixelsOffsetOriginal = 1612.5F;
		refHexAYPixelsOffsetOriginal = 1100.0F;
		// 6 × (39 − 1) = 228 scene units along the columns.
		refHexAXOffset = (6.0F * (refHexAColumn - 1));
		// 6.93 × 7 + 3.465 = 51.975 along the rows. The extra half height puts odd column 39 half
		// a hex further along than even column 40, whose offset on the next lines lacks that term.
		refHexAYOffset = (6.93F * (refHexARow - 1) + 3.465F);
		refHexBColumn = 40;
		refHexBRow = 8;
		// Only the difference from A is used for pixels: 1724.5 − 1612.5 = 112 per column. The UV
		// corners step by thirds of this.
		refHexBXPixelsOffsetOriginal = 1724.5F;
		refHexBYPixelsOffsetOriginal = 1035.0F;
		// Only the difference from A is used here too: 234 − 228 = 6 units per column, the pitch
		// for every column offset in this class.
		refHexBXOffset = (6.0F * (refHexBColumn - 1));
		refHexBYOffset = (6.93F * (refHexBRow - 1));
		// Row pitch in scene units, the same 6.93 used in the reference offsets. Half of it
		// (3.465) is both the column-parity shift and the step from a hex's corner row to its
		// centre.
		refHexHeight = 6.93F;
		// Row pitch in source-image pixels. Half of it (64.375) is the pixel parity shift and the
		// mid-height UV step.
		refHexHeightPixelsOriginal = 128.75F;
		mapPixelsX = 4096;
		mapPixelsY = 2048;
		// Size of the source image in pixels. Each UV is a pixel position divided by these, with V
		// counted from the bottom.
		mapPixelsXOriginal = 3411;
		mapPixelsYOriginal = 2400;
		// Stays null until Initialise runs. Generate3DMap and GenerateAdjHexLocLists check it and
		// do nothing while it is null or empty.
		hexLocList = null;
	}

	/// <summary>
	/// Adds hexes through the inherited MakeHex column by column, and row by row within each
	/// column. Each call passes column, row, a small integer and a colon-separated string: a base
	/// terrain token (Clear, Woods or Orchard) followed by feature tokens such as Stream, Road or
	/// Railroad.
	/// </summary>
	public override bool Initialise() {
		bool TheError = false;

		// Replacing the list drops any HexLocations from an earlier call instead of appending to
		// them.
		hexLocList = new ArrayList();
		if (hexLocList == null) {
			TheError = true;
		} else {
			// Columns 26 to 51 each get all 16 rows.
			TheError = MakeHex(26,  1, 6, "Clear");
			TheError = MakeHex(26,  2, 6, "Clear");
			TheError = MakeHex(26,  3, 6, "Clear");
			TheError = MakeHex(26,  4, 6, "Clear");
			TheError = MakeHex(26,  5, 6, "Clear");
			TheError = MakeHex(26,  6, 6, "Clear");
			TheError = MakeHex(26,  7, 6, "Clear");
			TheError = MakeHex(26,  8, 6, "Clear");
			TheError = MakeHex(26,  9, 6, "Clear");
			TheError = MakeHex(26, 10, 6, "Clear");
			TheError = MakeHex(26, 11, 6, "Clear");
			TheError = MakeHex(26, 12, 6, "Clear:Trail");
			TheError = MakeHex(26, 13, 6, "Clear");
			TheError = MakeHex(26, 14, 6, "Clear");
			TheError = MakeHex(26, 15, 6, "Clear");
			TheError = MakeHex(26, 16, 6, "Clear:Stream");

			TheError = MakeHex(27,  1, 6, "Clear");
			TheError = MakeHex(27,  2, 6, "Clear");
			TheError = MakeHex(27,  3, 6, "Clear");
			TheError = MakeHex(27,  4, 6, "Clear");
			TheError = MakeHex(27,  5, 6, "Clear");
			TheError = MakeHex(27,  6, 6, "Clear");
			TheError = MakeHex(27,  7, 6, "Clear");
			TheError = MakeHex(27,  8, 6, "Clear");
			TheError = MakeHex(27,  9, 6, "Clear");
			TheError = MakeHex(27, 10, 6, "Clear");
			TheError = MakeHex(27, 11, 5, "Clear");
			TheError = MakeHex(27, 12, 6, "Clear:Trail");
			TheError = MakeHex(27, 13, 6, "Clear");
			TheError = MakeHex(27, 14, 6, "Clear");
			TheError = MakeHex(27, 15, 6, "Clear:Stream");
			TheError = MakeHex(27, 16, 5, "Clear:Stream");

			TheError = MakeHex(28,  1, 6, "Clear");
			TheError = MakeHex(28,  2, 6, "Clear");
			TheError = MakeHex(28,  3, 6, "Clear");
			TheError = MakeHex(28,  4, 6, "Clear");
			TheError = MakeHex(28,  5, 5, "Clear");
			TheError = MakeHex(28,  6, 5, "Clear");
			TheError = MakeHex(28,  7, 6, "Clear");
			TheError = MakeHex(28,  8, 6, "Clear");
			TheError = MakeHex(28,  9, 6, "Clear");
			TheError = MakeHex(28, 10, 5, "Clear:Stream");
			TheError = MakeHex(28, 11, 5, "Clear:Stream");
			TheError = MakeHex(28, 12, 6, "Clear");
			TheError = MakeHex(28, 13, 6, "Clear:Trail");
			TheError = MakeHex(28, 14, 6, "Clear");
			TheError = MakeHex(28, 15, 6, "Orchard");
			TheError = MakeHex(28, 16, 5, "Orchard:Stream");

			TheError = MakeHex(29,  1, 5, "Clear");
			TheError = MakeHex(29,  2, 5, "Clear");
			TheError = MakeHex(29,  3, 6, "Clear");
			TheError = MakeHex(29,  4, 5, "Clear");
			TheError = MakeHex(29,  5, 5, "Clear");
			TheError = MakeHex(29,  6, 5, "Clear");
			TheError = MakeHex(29,  7, 5, "Clear");
			TheError = MakeHex(29,  8, 5, "Clear");
			TheError = MakeHex(29,  9, 5, "Clear:Stream");
			TheError = MakeHex(29, 10, 6, "Clear:Stream");
			TheError = MakeHex(29, 11, 6, "Clear");
			TheError = MakeHex(29, 12, 5, "Clear:Trail");
			TheError = MakeHex(29, 13, 6, "Clear");
			TheError = MakeHex(29, 14, 6, "Clear");
			TheError = MakeHex(29, 15, 5, "Clear:Stream");
			TheError = MakeHex(29, 16, 5, "Clear:Pike:Trail:Stream");

			TheError = MakeHex(30,  1, 5, "Clear");
			TheError = MakeHex(30,  2, 5, "Clear");
			TheError = MakeHex(30,  3, 5, "Clear");
			TheError = MakeHex(30,  4, 5, "Clear");
			TheError = MakeHex(30,  5, 5, "Clear");
			TheError = MakeHex(30,  6, 5, "Woods");
			TheError = MakeHex(30,  7, 5, "Clear");
			TheError = MakeHex(30,  8, 5, "Clear");
			TheError = MakeHex(30,  9, 5, "Woods:Stream");
			TheError = MakeHex(30, 10, 5, "Woods:Stream");
			TheError = MakeHex(30, 11, 5, "Clear");
			TheError = MakeHex(30, 12, 5, "Clear");
			TheError = MakeHex(30, 13, 5, "Clear:Trail");
			TheError = MakeHex(30, 14, 6, "Clear");
			TheError = MakeHex(30, 15, 5, "Clear:Pike");
			TheError = MakeHex(30, 16, 5, "Clear:Pike:Stream");

			TheError = MakeHex(31,  1, 5, "Clear");
			TheError = MakeHex(31,  2, 4, "Clear");
			TheError = MakeHex(31,  3, 4, "Clear");
			TheError = MakeHex(31,  4, 4, "Clear");
			TheError = MakeHex(31,  5, 4, "Woods");
			TheError = MakeHex(31,  6, 5, "Woods");
			TheError = MakeHex(31,  7, 5, "Woods:Stream");
			TheError = MakeHex(31,  8, 5, "Clear:Stream");
			TheError = MakeHex(31,  9, 5, "Woods:Stream");
			TheError = MakeHex(31, 10, 5, "Woods");
			TheError = MakeHex(31, 11, 5, "Clear");
			TheError = MakeHex(31, 12, 5, "Clear");
			TheError = MakeHex(31, 13, 5, "Clear:Pike:Trail");
			TheError = MakeHex(31, 14, 5, "Clear:Pike");
			TheError = MakeHex(31, 15, 5, "Clear:Stream");
			TheError = MakeHex(31, 16, 4, "Clear:Stream");

			TheError = MakeHex(32,  1, 4, "Clear");
			TheError = MakeHex(32,  2, 4, "Clear");
			TheError = MakeHex(32,  3, 4, "Clear");
			TheError = MakeHex(32,  4, 4, "Clear");
			TheError = MakeHex(32,  5, 4, "Clear");
			TheError = MakeHex(32,  6, 4, "Woods");
			TheError = MakeHex(32,  7, 4, "Clear:Stream");
			TheError = MakeHex(32,  8, 4, "Clear:Stream");
			TheError = MakeHex(32,  9, 5, "Clear:Stream");
			TheError = MakeHex(32, 10, 5, "Clear");
			TheError = MakeHex(32, 11, 5, "Clear");
			TheError = MakeHex(32, 12, 5, "Clear:Pike");
			TheError = MakeHex(32, 13, 4, "Clear:Pike:Stream");
			TheError = MakeHex(32, 14, 5, "Clear:Stream");
			TheError = MakeHex(32, 15, 4, "Clear:Stream");
			TheError = MakeHex(32, 16, 4, "Clear:Stream");

			TheError = MakeHex(33,  1, 4, "Clear");
			TheError = MakeHex(33,  2, 4, "Clear");
			TheError = MakeHex(33,  3, 4, "Clear");
			TheError = MakeHex(33,  4, 4, "Clear");
			TheError = MakeHex(33,  5, 4, "Clear:Stream");
			TheError = MakeHex(33,  6, 4, "Clear:Stream");
			TheError = MakeHex(33,  7, 4, "Clear:Stream");
			TheError = MakeHex(33,  8, 5, "Clear");
			TheError = MakeHex(33,  9, 4, "Clear");
			TheError = MakeHex(33, 10, 4, "Clear");
			TheError = MakeHex(33, 11, 4, "Clear:Pike");
			TheError = MakeHex(33, 12, 4, "Clear:Stream");
			TheError = MakeHex(33, 13, 4, "Clear:Stream");
			TheError = MakeHex(33, 14, 4, "Clear:Stream");
			TheError = MakeHex(33, 15, 4, "Clear:Stream");
			TheError = MakeHex(33, 16, 4, "Clear");

			TheError = MakeHex(34,  1, 4, "Clear");
			TheError = MakeHex(34,  2, 4, "Clear");
			TheError = MakeHex(34,  3, 4, "Clear");
			TheError = MakeHex(34,  4, 4, "Clear");
			TheError = MakeHex(34,  5, 4, "Clear:Stream");
			TheError = MakeHex(34,  6, 3, "Clear:Stream");
			TheError = MakeHex(34,  7, 4, "Clear:Stream");
			TheError = MakeHex(34,  8, 4, "Clear");
			TheError = MakeHex(34,  9, 4, "Clear");
			TheError = MakeHex(34, 10, 4, "Clear:Pike");
			TheError = MakeHex(34, 11, 4, "Clear:Pike:Road");
			TheError = MakeHex(34, 12, 4, "Clear:Stream");
			TheError = MakeHex(34, 13, 4, "Clear:Stream");
			TheError = MakeHex(34, 14, 5, "Clear");
			TheError = MakeHex(34, 15, 4, "Clear");
			TheError = MakeHex(34, 16, 4, "Clear");

			TheError = MakeHex(35,  1, 4, "Orchard");
			TheError = MakeHex(35,  2, 4, "Clear");
			TheError = MakeHex(35,  3, 3, "Clear");
			TheError = MakeHex(35,  4, 3, "Clear:Stream");
			TheError = MakeHex(35,  5, 3, "Clear:Stream");
			TheError = MakeHex(35,  6, 4, "Clear");
			TheError = MakeHex(35,  7, 4, "Woods");
			TheError = MakeHex(35,  8, 4, "Woods:Pike");
			TheError = MakeHex(35,  9, 5, "Woods:Pike");
			TheError = MakeHex(35, 10, 5, "Woods");
			TheError = MakeHex(35, 11, 4, "Clear:Road");
			TheError = MakeHex(35, 12, 4, "Clear:Stream");
			TheError = MakeHex(35, 13, 4, "Clear:Stream");
			TheError = MakeHex(35, 14, 4, "Clear");
			TheError = MakeHex(35, 15, 4, "Clear");
			TheError = MakeHex(35, 16, 4, "Clear");

			TheError = MakeHex(36,  1, 3, "Clear");
			TheError = MakeHex(36,  2, 4, "Clear");
			TheError = MakeHex(36,  3, 3, "Clear");
			TheError = MakeHex(36,  4, 3, "Clear:Stream");
			TheError = MakeHex(36,  5, 3, "Clear:Stream");
			TheError = MakeHex(36,  6, 4, "Clear");
			TheError = MakeHex(36,  7, 4, "Clear:Pike");
			TheError = MakeHex(36,  8, 4, "Woods:Pike");
			TheError = MakeHex(36,  9, 4, "Woods");
			TheError = MakeHex(36, 10, 4, "Woods");
			TheError = MakeHex(36, 11, 4, "Clear:Road");
			TheError = MakeHex(36, 12, 4, "Clear");
			TheError = MakeHex(36, 13, 4, "Clear:Stream");
			TheError = MakeHex(36, 14, 4, "Clear:Stream");
			TheError = MakeHex(36, 15, 4, "Clear:Railroad");
			TheError = MakeHex(36, 16, 4, "Clear:Railroad");

			TheError = MakeHex(37,  1, 3, "Clear");
			TheError = MakeHex(37,  2, 3, "Clear");
			TheError = MakeHex(37,  3, 3, "Clear:Stream");
			TheError = MakeHex(37,  4, 3, "Clear:Pike:Stream");
			TheError = MakeHex(37,  5, 4, "Clear:Pike");
			TheError = MakeHex(37,  6, 4, "Woods:Pike");
			TheError = MakeHex(37,  7, 4, "Woods");
			TheError = MakeHex(37,  8, 4, "Woods");
			TheError = MakeHex(37,  9, 4, "Woods");
			TheError = MakeHex(37, 10, 4, "Woods");
			TheError = MakeHex(37, 11, 4, "Clear:Road");
			TheError = MakeHex(37, 12, 4, "Clear");
			TheError = MakeHex(37, 13, 3, "Clear:Railroad:Stream");
			TheError = MakeHex(37, 14, 3, "Clear:Railroad:Stream");
			TheError = MakeHex(37, 15, 3, "Orchard");
			TheError = MakeHex(37, 16, 3, "Clear");

			TheError = MakeHex(38,  1, 3, "Clear:Pike");
			TheError = MakeHex(38,  2, 3, "Clear:Pike:Stream");
			TheError = MakeHex(38,  3, 2, "Clear:Pike:Stream");
			TheError = MakeHex(38,  4, 3, "Clear:Pike:Road:Stream");
			TheError = MakeHex(38,  5, 3, "Woods");
			TheError = MakeHex(38,  6, 3, "Woods");
			TheError = MakeHex(38,  7, 3, "Woods");
			TheError = MakeHex(38,  8, 3, "Woods:Railroad");
			TheError = MakeHex(38,  9, 3, "Woods:Railroad");
			TheError = MakeHex(38, 10, 4, "Woods:Embankment:Railroad");
			TheError = MakeHex(38, 11, 4, "Woods:Embankment:Road:Bridge:Railroad");
			TheError = MakeHex(38, 12, 4, "Clear:Embankment:Railroad");
			TheError = MakeHex(38, 13, 4, "Clear:Railroad:Stream");
			TheError = MakeHex(38, 14, 3, "Clear:Stream");
			TheError = MakeHex(38, 15, 3, "Clear:Trail:Stream");
			TheError = MakeHex(38, 16, 3, "Clear:Trail:Stream");

			TheError = MakeHex(39,  1, 2, "Clear:Stream");
			TheError = MakeHex(39,  2, 2, "Clear:Stream");
			TheError = MakeHex(39,  3, 2, "Clear:Stream");
			TheError = MakeHex(39,  4, 2, "Clear:Road:Railroad");
			TheError = MakeHex(39,  5, 3, "Clear:Railroad");
			TheError = MakeHex(39,  6, 3, "Clear:Railroad");
			TheError = MakeHex(39,  7, 3, "Clear:Railroad");
			TheError = MakeHex(39,  8, 4, "Woods");
			TheError = MakeHex(39,  9, 4, "Woods");
			TheError = MakeHex(39, 10, 4, "Woods");
			TheError = MakeHex(39, 11, 4, "Woods:Road:Trail");
			TheError = MakeHex(39, 12, 4, "Woods:Trail");
			TheError = MakeHex(39, 13, 4, "Clear:Trail:Stream");
			TheError = MakeHex(39, 14, 4, "Clear:Trail:Stream");
			TheError = MakeHex(39, 15, 3, "Clear:Stream");
			TheError = MakeHex(39, 16, 3, "Clear:Stream");

			TheError = MakeHex(40,  1, 2, "Clear:Stream");
			TheError = MakeHex(40,  2, 2, "Clear:Railroad:Stream");
			TheError = MakeHex(40,  3, 3, "Clear:Railroad");
			TheError = MakeHex(40,  4, 3, "Clear:Railroad");
			TheError = MakeHex(40,  5, 3, "Clear:Road");
			TheError = MakeHex(40,  6, 4, "Clear");
			TheError = MakeHex(40,  7, 4, "Clear");
			TheError = MakeHex(40,  8, 4, "Clear");
			TheError = MakeHex(40,  9, 4, "Woods");
			TheError = MakeHex(40, 10, 4, "Woods");
			TheError = MakeHex(40, 11, 5, "Woods:Road");
			TheError = MakeHex(40, 12, 5, "Woods");
			TheError = MakeHex(40, 13, 4, "Woods");
			TheError = MakeHex(40, 14, 4, "Clear");
			TheError = MakeHex(40, 15, 4, "Clear");
			TheError = MakeHex(40, 16, 4, "Clear");

			TheError = MakeHex(41,  1, 3, "Clear:Railroad");
			TheError = MakeHex(41,  2, 3, "Clear");
			TheError = MakeHex(41,  3, 4, "Clear");
			TheError = MakeHex(41,  4, 4, "Clear");
			TheError = MakeHex(41,  5, 3, "Clear:Road");
			TheError = MakeHex(41,  6, 4, "Clear");
			TheError = MakeHex(41,  7, 4, "Clear");
			TheError = MakeHex(41,  8, 4, "Clear");
			TheError = MakeHex(41,  9, 5, "Woods");
			TheError = MakeHex(41, 10, 5, "Woods:Stream");
			TheError = MakeHex(41, 11, 5, "Woods:Road:Stream");
			TheError = MakeHex(41, 12, 4, "Woods");
			TheError = MakeHex(41, 13, 4, "Woods");
			TheError = MakeHex(41, 14, 4, "Clear");
			TheError = MakeHex(41, 15, 4, "Clear");
			TheError = MakeHex(41, 16, 4, "Clear");

			TheError = MakeHex(42,  1, 2, "Clear:Stream");
			TheError = MakeHex(42,  2, 3, "Clear");
			TheError = MakeHex(42,  3, 3, "Clear");
			TheError = MakeHex(42,  4, 4, "Clear");
			TheError = MakeHex(42,  5, 4, "Clear");
			TheError = MakeHex(42,  6, 4, "Clear:Road");
			TheError = MakeHex(42,  7, 4, "Clear");
			TheError = MakeHex(42,  8, 4, "Clear");
			TheError = MakeHex(42,  9, 4, "Clear");
			TheError = MakeHex(42, 10, 5, "Clear");
			TheError = MakeHex(42, 11, 4, "Clear:Road:Stream");
			TheError = MakeHex(42, 12, 4, "Woods:Stream");
			TheError = MakeHex(42, 13, 4, "Woods:Stream");
			TheError = MakeHex(42, 14, 4, "Woods:Stream");
			TheError = MakeHex(42, 15, 4, "Clear:Stream");
			TheError = MakeHex(42, 16, 4, "Clear");

			TheError = MakeHex(43,  1, 2, "Clear:Stream");
			TheError = MakeHex(43,  2, 3, "Clear");
			TheError = MakeHex(43,  3, 4, "Clear");
			TheError = MakeHex(43,  4, 4, "Clear");
			TheError = MakeHex(43,  5, 4, "Clear");
			TheError = MakeHex(43,  6, 4, "Clear:Road");
			TheError = MakeHex(43,  7, 4, "Clear");
			TheError = MakeHex(43,  8, 4, "Clear");
			TheError = MakeHex(43,  9, 5, "Clear");
			TheError = MakeHex(43, 10, 4, "Clear:Road");
			TheError = MakeHex(43, 11, 4, "Clear:Stream");
			TheError = MakeHex(43, 12, 4, "Clear:Stream");
			TheError = MakeHex(43, 13, 4, "Woods:Stream");
			TheError = MakeHex(43, 14, 4, "Clear:Stream");
			TheError = MakeHex(43, 15, 3, "Clear:Stream");
			TheError = MakeHex(43, 16, 3, "Clear");

			TheError = MakeHex(44,  1, 2, "Woods:Stream");
			TheError = MakeHex(44,  2, 3, "Clear");
			TheError = MakeHex(44,  3, 3, "Clear");
			TheError = MakeHex(44,  4, 4, "Clear");
			TheError = MakeHex(44,  5, 4, "Clear");
			TheError = MakeHex(44,  6, 4, "Clear");
			TheError = MakeHex(44,  7, 4, "Clear:Road");
			TheError = MakeHex(44,  8, 4, "Clear");
			TheError = MakeHex(44,  9, 4, "Clear");
			TheError = MakeHex(44, 10, 4, "Clear:Road");
			TheError = MakeHex(44, 11, 4, "Clear");
			TheError = MakeHex(44, 12, 4, "Clear");
			TheError = MakeHex(44, 13, 4, "Woods");
			TheError = MakeHex(44, 14, 4, "Woods");
			TheError = MakeHex(44, 15, 4, "Clear:Stream");
			TheError = MakeHex(44, 16, 3, "Clear:Stream");

			TheError = MakeHex(45,  1, 2, "Woods");
			TheError = MakeHex(45,  2, 3, "Clear");
			TheError = MakeHex(45,  3, 4, "Clear");
			TheError = MakeHex(45,  4, 4, "Clear");
			TheError = MakeHex(45,  5, 4, "Clear");
			TheError = MakeHex(45,  6, 4, "Clear");
			TheError = MakeHex(45,  7, 4, "Clear:Road");
			TheError = MakeHex(45,  8, 4, "Woods:Road");
			TheError = MakeHex(45,  9, 4, "Woods:Trail");
			TheError = MakeHex(45, 10, 4, "Clear:Road:Trail");
			TheError = MakeHex(45, 11, 4, "Clear");
			TheError = MakeHex(45, 12, 4, "Clear");
			TheError = MakeHex(45, 13, 4, "Woods");
			TheError = MakeHex(45, 14, 4, "Woods");
			TheError = MakeHex(45, 15, 4, "Clear:Stream");
			TheError = MakeHex(45, 16, 3, "Clear:Stream");

			TheError = MakeHex(46,  1, 2, "Woods");
			TheError = MakeHex(46,  2, 3, "Clear");
			TheError = MakeHex(46,  3, 3, "Clear");
			TheError = MakeHex(46,  4, 3, "Clear");
			TheError = MakeHex(46,  5, 4, "Clear");
			TheError = MakeHex(46,  6, 4, "Woods");
			TheError = MakeHex(46,  7, 4, "Woods");
			TheError = MakeHex(46,  8, 4, "Woods:Trail");
			TheError = MakeHex(46,  9, 4, "Clear:Road:Trail");
			TheError = MakeHex(46, 10, 4, "Clear:Road");
			TheError = MakeHex(46, 11, 4, "Clear");
			TheError = MakeHex(46, 12, 4, "Clear:Stream");
			TheError = MakeHex(46, 13, 4, "Clear");
			TheError = MakeHex(46, 14, 4, "Woods");
			TheError = MakeHex(46, 15, 4, "Clear");
			TheError = MakeHex(46, 16, 4, "Woods:Stream");

			TheError = MakeHex(47,  1, 2, "Clear");
			TheError = MakeHex(47,  2, 2, "Clear");
			TheError = MakeHex(47,  3, 3, "Clear");
			TheError = MakeHex(47,  4, 4, "Clear");
			TheError = MakeHex(47,  5, 4, "Woods");
			TheError = MakeHex(47,  6, 4, "Clear:Trail");
			TheError = MakeHex(47,  7, 4, "Clear:Trail");
			TheError = MakeHex(47,  8, 4, "Clear");
			TheError = MakeHex(47,  9, 4, "Clear:Road");
			TheError = MakeHex(47, 10, 4, "Clear:Road");
			TheError = MakeHex(47, 11, 4, "Clear:Stream");
			TheError = MakeHex(47, 12, 4, "Clear:Stream");
			TheError = MakeHex(47, 13, 4, "Clear");
			TheError = MakeHex(47, 14, 4, "Clear");
			TheError = MakeHex(47, 15, 3, "Clear");
			TheError = MakeHex(47, 16, 3, "Clear:Stream");

			TheError = MakeHex(48,  1, 2, "Clear");
			TheError = MakeHex(48,  2, 3, "Clear");
			TheError = MakeHex(48,  3, 4, "Clear");
			TheError = MakeHex(48,  4, 4, "Clear");
			TheError = MakeHex(48,  5, 4, "Clear:Trail");
			TheError = MakeHex(48,  6, 4, "Clear:Trail");
			TheError = MakeHex(48,  7, 4, "Clear");
			TheError = MakeHex(48,  8, 4, "Clear");
			TheError = MakeHex(48,  9, 4, "Clear");
			TheError = MakeHex(48, 10, 4, "Clear:Road");
			TheError = MakeHex(48, 11, 4, "Clear");
			TheError = MakeHex(48, 12, 4, "Clear:Stream");
			TheError = MakeHex(48, 13, 4, "Clear:Stream");
			TheError = MakeHex(48, 14, 4, "Clear");
			TheError = MakeHex(48, 15, 4, "Clear");
			TheError = MakeHex(48, 16, 3, "Clear");

			TheError = MakeHex(49,  1, 4, "Clear");
			TheError = MakeHex(49,  2, 4, "Clear");
			TheError = MakeHex(49,  3, 4, "Clear:Trail");
			TheError = MakeHex(49,  4, 4, "Clear:Trail");
			TheError = MakeHex(49,  5, 4, "Clear");
			TheError = MakeHex(49,  6, 4, "Clear");
			TheError = MakeHex(49,  7, 4, "Clear");
			TheError = MakeHex(49,  8, 4, "Clear");
			TheError = MakeHex(49,  9, 4, "Clear");
			TheError = MakeHex(49, 10, 4, "Clear:Road");
			TheError = MakeHex(49, 11, 4, "Clear");
			TheError = MakeHex(49, 12, 4, "Clear:Stream");
			TheError = MakeHex(49, 13, 3, "Clear:Stream");
			TheError = MakeHex(49, 14, 4, "Clear");
			TheError = MakeHex(49, 15, 4, "Clear");
			TheError = MakeHex(49, 16, 3, "Clear:Stream");

			TheError = MakeHex(50,  1, 2, "Clear");
			TheError = MakeHex(50,  2, 3, "Clear:Trail");
			TheError = MakeHex(50,  3, 4, "Clear:Trail");
			TheError = MakeHex(50,  4, 4, "Clear:Stream");
			TheError = MakeHex(50,  5, 4, "Clear:Stream");
			TheError = MakeHex(50,  6, 4, "Clear");
			TheError = MakeHex(50,  7, 4, "Clear");
			TheError = MakeHex(50,  8, 4, "Clear:Stream");
			TheError = MakeHex(50,  9, 4, "Clear:Stream");
			TheError = MakeHex(50, 10, 4, "Clear");
			TheError = MakeHex(50, 11, 4, "Clear:Road");
			TheError = MakeHex(50, 12, 4, "Clear");
			TheError = MakeHex(50, 13, 4, "Woods:Stream");
			TheError = MakeHex(50, 14, 3, "Clear:Stream");
			TheError = MakeHex(50, 15, 3, "Clear:Stream");
			TheError = MakeHex(50, 16, 4, "Clear");

			TheError = MakeHex(51,  1, 3, "Clear:Trail");
			TheError = MakeHex(51,  2, 4, "Clear");
			TheError = MakeHex(51,  3, 3, "Clear:Stream");
			TheError = MakeHex(51,  4, 4, "Clear:Stream");
			TheError = MakeHex(51,  5, 4, "Clear");
			TheError = MakeHex(51,  6, 4, "Clear");
			TheError = MakeHex(51,  7, 4, "Clear");
			TheError = MakeHex(51,  8, 3, "Clear:Stream");
			TheError = MakeHex(51,  9, 4, "Clear:Stream");
			TheError = MakeHex(51, 10, 4, "Clear");
			TheError = MakeHex(51, 11, 4, "Clear:Road");
			TheError = MakeHex(51, 12, 4, "Clear");
			TheError = MakeHex(51, 13, 4, "Woods:Stream");
			TheError = MakeHex(51, 14, 3, "Woods:Stream");
			TheError = MakeHex(51, 15, 3, "Clear:Stream");
			TheError = MakeHex(51, 16, 3, "Clear");

			// Columns 52 and 53 start at row 9 and column 54 at row 10. No HexLocation, stack or
			// face is made for the cells above them, even though Generate3DMap still sizes the
			// base for the full 29 × 16 block.
			TheError = MakeHex(52,  9, 4, "Clear:Stream");
			TheError = MakeHex(52, 10, 4, "Clear");
			TheError = MakeHex(52, 11, 4, "Clear");
			TheError = MakeHex(52, 12, 4, "Clear:Road");
			TheError = MakeHex(52, 13, 4, "Clear");
			TheError = MakeHex(52, 14, 4, "Woods:Stream");
			TheError = MakeHex(52, 15, 4, "Woods:Stream");
			TheError = MakeHex(52, 16, 2, "Clear:Stream");

			TheError = MakeHex(53,  9, 4, "Clear");
			TheError = MakeHex(53, 10, 4, "Clear");
			TheError = MakeHex(53, 11, 4, "Clear");
			TheError = MakeHex(53, 12, 4, "Clear:Road");
			TheError = MakeHex(53, 13, 4, "Clear:Stream");
			TheError = MakeHex(53, 14, 3, "Woods:Stream");
			TheError = MakeHex(53, 15, 3, "Woods:Stream");
			TheError = MakeHex(53, 16, 3, "Clear:Stream");

			TheError = MakeHex(54, 10, 4, "Clear");
			TheError = MakeHex(54, 11, 3, "Clear");
			TheError = MakeHex(54, 12, 3, "Clear");
			TheError = MakeHex(54, 13, 4, "Clear:Road");
			TheError = MakeHex(54, 14, 3, "Woods:Stream");
			TheError = MakeHex(54, 15, 3, "Woods:Stream");
			TheError = MakeHex(54, 16, 3, "Woods");
		}

		return TheError;
	}

	//    For each header of the data block (each HexLocation in the ArrayList)
	//       Instantiate a StackObject from its prefab, using the prefab of the level in the header data
	//       Place the StackObject
	//       Instantiate a HexFaceObject from its prefab
	//       Place the HexFaceObject
	//       Give HexFaceObject script a reference to the HexLocation header
	//       Give HexFaceObject script its column/row
	//       Give UV texture coordinates to the HexFaceObject's mesh
	public override bool Generate3DMap(ArrayList theStackPrefabList, GameObject theHexagonPrefab, GameObject theMapPanelObject, GameObject theBaseObject) {
		// Becomes true at the first failed Instantiate or missing mesh. The loop condition stops
		// there, and objects already created stay in the scene.
		bool TheError = false;

		// An empty or null list, or a null prefab list, skips everything, including the base and
		// panel steps, and returns false.
		if ((hexLocList != null) && (hexLocList.Count > 0) && (theStackPrefabList != null)) {
			for (int i = 0; (TheError == false) && (i < hexLocList.Count); i++) {
				HexLocation TheHexLocation = (HexLocation)(hexLocList[i]);
				float numXInch = 0.0F;
				float numYInch = 0.0F;
				float numZInch = 0.0F;
				// Worked example for hex (40,8): colDiff = 1 and rowDiff = 0. Column 40 is even
				// and reference column 39 is odd, so the parity offset is −3.465.
				int colDiff = TheHexLocation.column - refHexAColumn;
				int rowDiff = TheHexLocation.row - refHexARow;
				float colRowEvenRowOffset = 0.0F;

				// With refHexAColumn = 39 only this first branch can fire. The second applies only
				// if the reference column is even.
				if ( ((TheHexLocation.column % 2) == 0) && ((refHexAColumn % 2) == 1) ){
					colRowEvenRowOffset = (refHexHeight / 2.0F) * -1.0F;
				} else if ( ((TheHexLocation.column % 2) == 1) && ((refHexAColumn % 2) == 0) ) {
					colRowEvenRowOffset = (refHexHeight / 2.0F);
				}

				// For (40,8): numXInch = 228 + 1 × 6 = 234 and numZInch = 51.975 + 0 − 3.465 =
				// 48.51, the corner position of that hex.
				numXInch = refHexAXOffset + (colDiff * (refHexBXOffset - refHexAXOffset));
				numZInch = refHexAYOffset + (rowDiff * refHexHeight) + colRowEvenRowOffset;
				// Center Hexagon
				numXInch = numXInch + ((refHexBXOffset - refHexAXOffset) / 3.0F);
				// Adding a third of a column (2) and half a row (3.465) gives 236 and 51.975 for
				// (40,8). That is the midpoint of the UV hexagon, which spans from a third of a
				// column before the corner to a full column after it.
				numZInch = numZInch + (refHexHeight / 2.0F);
				// Offset hex
				numXInch = numXInch + mapZOffset;
				numZInch = numZInch + mapXOffset;

				// The prefab index is level − 1, so level 1 takes the first prefab. A level of 0
				// or above the list's count makes the ArrayList indexer throw rather than set
				// TheError.
				GameObject TheNewStackObject = GameObject.Instantiate((GameObject)theStackPrefabList[TheHexLocation.level - 1]);
				if (TheNewStackObject == null) {
					TheError = true;
				} else {
					// The row-direction value becomes world X and the column-direction value world
					// Z. numYInch is still 0, so every stack's origin is on the ground plane, and
					// the 90° Z rotation is added to the prefab's own.
					TheNewStackObject.transform.position = new Vector3(numZInch, numYInch, numXInch);
					TheNewStackObject.transform.Rotate(0.0F, 0.0F, 90.0F);
				}
				if (!TheError) {
					GameObject TheNewHexFaceObject = GameObject.Instantiate(theHexagonPrefab);
					if (TheNewHexFaceObject == null) {
						TheError = true;
					} else {
						// The face sits at height level + 0.01, e.g. 4.01 for a level-4 hex.
						TheNewHexFaceObject.transform.position = new Vector3(numZInch, TheHexLocation.level + 0.01F, numXInch);
						TheNewHexFaceObject.transform.Rotate(0.0F, 0.0F, 90.0F);
						// Tell the new Hex Face Object about the HexLocation ArrayList header
						HexFaceInterface TheNewHexFaceInterface = TheNewHexFaceObject.GetComponent<HexFaceInterface>();
						// If the hexagon prefab has no HexFaceInterface the link is skipped
						// without error and the HexLocation's hexIntf is left as it was.
						if (TheNewHexFaceInterface != null) {
							// Both directions are set, so code holding either the face or the
							// HexLocation can reach the other. GenerateAdjHexLocLists reads hexLoc
							// back from faces.
							TheHexLocation.hexIntf = TheNewHexFaceInterface;
							TheNewHexFaceInterface.hexLoc = TheHexLocation;
						}
						// Tell the new Stack Object about the HexFace Interface
						StackInterface TheNewStackInterface = TheNewStackObject.GetComponent<StackInterface>();
						if (TheNewStackInterface != null) {
							// The stack gets the face's interface, which is null if the face had
							// none.
							TheNewStackInterface.hexFaceIntf = TheNewHexFaceInterface;
						}

						// Hex UV's
						Vector2[] TheUVs = new Vector2[6];
						if (TheUVs == null) {
							TheError = true;
						} else {
							float numXUVInch = 0.0F;
							float numYUVInch = 0.0F;
							// The pixel form of the parity shift: half of 128.75, i.e. 64.375
							// pixels, negative for even columns.
							float specialAYOffset = 0.0F;
							float numXUVPixels = 0.0F;
							float numYUVPixels = 0.0F;

							if ( ((TheHexLocation.column % 2) == 0) && ((refHexAColumn % 2) == 1) ){
								specialAYOffset = (refHexHeightPixelsOriginal / 2.0F) * -1.0F;
							} else if ( ((TheHexLocation.column % 2) == 1) && ((refHexAColumn % 2) == 0) ) {
								specialAYOffset = (refHexHeightPixelsOriginal / 2.0F);
							}

							// The base corner is recomputed before each later corner because each
							// step overwrites numXUVPixels and numYUVPixels. For reference hex A
							// (39,8) it is (1612.5, 1100), so UV[3] = (1612.5/3411 ≈ 0.4727,
							// 1300/2400 ≈ 0.5417).
							numXUVPixels = refHexAXPixelsOffsetOriginal + (colDiff * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal));
							// V uses (2400 − y) / 2400 because image pixel rows count down from
							// the top while V counts up from the bottom.
							numYUVPixels = refHexAYPixelsOffsetOriginal + (rowDiff * refHexHeightPixelsOriginal) + specialAYOffset;

							// Hex 0
							TheUVs[3] = new Vector2((numXUVPixels / mapPixelsXOriginal), ((mapPixelsYOriginal - numYUVPixels) / mapPixelsYOriginal));
							// Hex 1
							numXUVPixels = numXUVPixels + ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2.0F / 3.0F);
							// With P = 112 and H = 128.75 the corners are: [3] base, [0] base +
							// (2P/3, 0), [1] base + (P, H/2), [2] base + (2P/3, H), [4] base + (0,
							// H), [5] base + (−P/3, H/2). That is a hexagon with flat top and
							// bottom edges, and the slot each corner goes into must match the
							// vertex order of the hexagon prefab's mesh.
							TheUVs[0] = new Vector2((numXUVPixels / mapPixelsXOriginal), ((mapPixelsYOriginal - numYUVPixels) / mapPixelsYOriginal));
							// Hex 2
							numXUVPixels = refHexAXPixelsOffsetOriginal + (colDiff * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal));
							numYUVPixels = refHexAYPixelsOffsetOriginal + (rowDiff * refHexHeightPixelsOriginal) + specialAYOffset;
							numXUVPixels = numXUVPixels + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
							numYUVPixels = numYUVPixels + (refHexHeightPixelsOriginal / 2.0F);
							TheUVs[1] = new Vector2((numXUVPixels / mapPixelsXOriginal), ((mapPixelsYOriginal - numYUVPixels) / mapPixelsYOriginal));
							// Hex 3
							numXUVPixels = refHexAXPixelsOffsetOriginal + (colDiff * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal));
							numYUVPixels = refHexAYPixelsOffsetOriginal + (rowDiff * refHexHeightPixelsOriginal) + specialAYOffset;
							numXUVPixels = numXUVPixels + ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2.0F / 3.0F);
							numYUVPixels = numYUVPixels + refHexHeightPixelsOriginal;
							TheUVs[2] = new Vector2((numXUVPixels / mapPixelsXOriginal), ((mapPixelsYOriginal - numYUVPixels) / mapPixelsYOriginal));
							// Hex 4
							numXUVPixels = refHexAXPixelsOffsetOriginal + (colDiff * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal));
							numYUVPixels = refHexAYPixelsOffsetOriginal + (rowDiff * refHexHeightPixelsOriginal) + specialAYOffset;
							numXUVPixels = numXUVPixels + (0.0F);
							numYUVPixels = numYUVPixels + refHexHeightPixelsOriginal;
							TheUVs[4] = new Vector2((numXUVPixels / mapPixelsXOriginal), ((mapPixelsYOriginal - numYUVPixels) / mapPixelsYOriginal));
							// Hex 5
							numXUVPixels = refHexAXPixelsOffsetOriginal + (colDiff * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal));
							numYUVPixels = refHexAYPixelsOffsetOriginal + (rowDiff * refHexHeightPixelsOriginal) + specialAYOffset;
							numXUVPixels = numXUVPixels - ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) / 3.0F);
							numYUVPixels = numYUVPixels + (refHexHeightPixelsOriginal / 2.0F);
							TheUVs[5] = new Vector2((numXUVPixels / mapPixelsXOriginal), ((mapPixelsYOriginal - numYUVPixels) / mapPixelsYOriginal));
							// Assign
							Mesh TheMesh = TheNewHexFaceObject.GetComponent<MeshFilter>().mesh;
							if (TheMesh == null) {
								TheError = true;
							} else {
								// MeshFilter.mesh gives this object its own mesh instance, so
								// these UVs change only this face and not the shared asset. Unity
								// accepts the six-entry array only if the mesh has six vertices.
								TheMesh.uv = TheUVs;
							}
						}
					}
				}
			}
			// Scale Map Base
			// Center Map Base
			// Position MapPanelInterface
			if (!TheError && (theBaseObject != null)) {
				// Sized from the bounds: 16 × 6.93 + 3.465 = 114.345 along the rows and 29 × 6 + 2
				// = 176 along the columns. The extra half row and third column cover the parity
				// stagger and the hex overhang.
				float TheTotalYInches = ((maxRow - firstRow + 1) * refHexHeight) + (refHexHeight / 2.0F);
				float TheTotalXInches = ((lastColumn - firstColumn + 1) * (refHexBXOffset - refHexAXOffset)) + ((refHexBXOffset - refHexAXOffset) / 3.0F);
				// Translate moves from the base's current position along its own axes. The result
				// depends on where the caller placed it, and a second call shifts it again. Here
				// the shift is 57.1725 in X and 88 − 2 + 25 × 6 = 236 in Z, plus the map offsets.
				theBaseObject.transform.Translate(((TheTotalYInches / 2.0F) + this.mapXOffset), 0.0F, ((TheTotalXInches / 2.0F) - ((refHexBXOffset - refHexAXOffset) / 3.0F) + ((firstColumn - 1) * (refHexBXOffset - refHexAXOffset))) + this.mapZOffset, Space.Self);
				// Pads one more row (121.275) and two-thirds of a column (180), then multiplies by
				// 50, giving a scale of 6063.75 × 9000 × 50. The row span goes into scale X and
				// the column span into scale Y.
				float numScaleInchesX = TheTotalYInches + (refHexHeight);
				float numScaleInchesY = TheTotalXInches + ((refHexBXOffset - refHexAXOffset) * 2.0F / 3.0F);
				theBaseObject.transform.localScale = new Vector3((numScaleInchesX * 50.0F), (numScaleInchesY * 50.0F), 50.0F);
			}

			if (!TheError && (theMapPanelObject != null)) {
				// The panel's shift is fixed apart from the map offsets, so it does not follow
				// changes to the bounds. Like the base it moves from its current position, so
				// repeating the call moves it again.
				theMapPanelObject.transform.Translate(26.75F + this.mapXOffset, 0.0F, 315.5F + this.mapZOffset, Space.Self);
				theMapPanelObject.transform.Rotate(0.0F, 0.0F, 90.0F);
			}
		}

		return TheError;
	}

	/// <summary>
	/// Gives a hex's centre with Generate3DMap's arithmetic, minus the map offsets. coordX runs
	/// along the columns (world Z there) and coordY along the rows (world X). Any column and row
	/// are accepted, whether or not a HexLocation exists, and the return value is always false.
	/// </summary>
	public override bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY) {
		bool TheError = false;
		coordX = 0.0F;
		coordY = 0.0F;

		float numXInch = 0.0F;
		float numYInch = 0.0F;
		int colDiff = column - refHexAColumn;
		int rowDiff = row - refHexARow;
		float colRowEvenRowOffset = 0.0F;
		
		// This parity block and the centre step below copy Generate3DMap. A change to one must be
		// made in both, or placed objects and computed coordinates will disagree.
		if ( ((column % 2) == 0) && ((refHexAColumn % 2) == 1) ){
			colRowEvenRowOffset = (refHexHeight / 2.0F) * -1.0F;
		} else if ( ((column % 2) == 1) && ((refHexAColumn % 2) == 0) ) {
			colRowEvenRowOffset = (refHexHeight / 2.0F);
		}
		
		// Example: (39,8) gives 228 + 2 = 230 and 51.975 + 3.465 = 55.44, while (40,8) gives 236
		// and 51.975. Even columns sit half a row lower in coordY.
		numXInch = refHexAXOffset + (colDiff * (refHexBXOffset - refHexAXOffset));
		numYInch = refHexAYOffset + (rowDiff * refHexHeight) + colRowEvenRowOffset;

		// Center Hexagon
		numXInch = numXInch + ((refHexBXOffset - refHexAXOffset) / 3.0F);
		numYInch = numYInch + (refHexHeight / 2.0F);

		// Assign Output
		coordX = numXInch;
		coordY = numYInch;

		return TheError;
	}


	// Generate HexLocation.adjHexLocList for all HexLocation items in the array List
	// This uses Adjacent Column and Row Tables based on odd and even columns, and itterates thru each potential
    // In addition, it calls MultisheetHexMap.GetHexFaceInterface to see if an actual HexLocation exists
	public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap) {
		// Always returns false. A null or empty hexLocList leaves every HexLocation unchanged, and
		// theMultiSheetHexMap must be non-null whenever any hex exists.
		bool TheError = false;		// return value

		// Func Data for even column hex (e.g. col=26)
		// This ordering is very important, and must match the order used for Direction
		int[] l_AdjHexColEvenCol = { 0, 1, 1, 0, -1, -1 }; // N, NE, SE, S, SW, NW
		// Even columns reach row − 1 on their NE and NW sides and the same row on SE and SW. For
		// example, (40,8) gets (40,7), (41,7), (41,8), (40,9), (39,8), (39,7). This matches the
		// placed positions only while refHexAColumn is odd, so that even columns are the shifted
		// ones.
		int[] l_AdjHexRowEvenCol = { -1, -1, 0, 1, 0, -1 };
		// Func Data for odd column hex (e.g. col=27)
		int[] l_AdjHexColOddCol = { 0, 1, 1, 0, -1, -1 };
		// Odd columns reach the same row on NE and NW and row + 1 on SE and SW. For example,
		// (39,8) gets (39,7), (40,8), (40,9), (39,9), (38,9), (38,8), and each pair agrees:
		// (39,8)'s NE is (40,8), whose SW is (39,8).
		int[] l_AdjHexRowOddCol = { -1, 0, 1, 1, 1, 0 };

		// Data Check
		if( (hexLocList != null) )
		{
			if(hexLocList.Count > 0) {
                // Itterate through each item in HexLocList
                for( int i=0; i<hexLocList.Count; i++ )
				{
                    HexLocation currHexLoc = ((HexLocation)hexLocList[i]);
                    int[] l_CurrCol = l_AdjHexColEvenCol;
                    int[] l_CurrRow = l_AdjHexRowEvenCol;

					// Depending on even/odd column
					if( (currHexLoc.column % 2) != 0 ) {
						l_CurrCol = l_AdjHexColOddCol;
						l_CurrRow = l_AdjHexRowOddCol;
					}

					// Make List
                    ArrayList theCurrAdjHexLocList = null;
                    // Itterate through each possible Direction
                    for( int j=0; j<6; j++ ) {
                        // Coordinates outside the sheet, such as row 0 or column 25, are looked up
                        // like any other.
                        int currColumn = currHexLoc.column + l_CurrCol[j];
                        int currRow = currHexLoc.row + l_CurrRow[j];
                        HexLocation theCurrAdjHexLoc = null;
                        HexFaceInterface theCurrAdjHexFaceIntf = theMultiSheetHexMap.GetHexFaceInterface(id, currColumn, currRow);
                        // A missing face, or a face whose hexLoc is unset, leaves a null entry for
                        // that direction.
                        if( theCurrAdjHexFaceIntf != null )
                            theCurrAdjHexLoc = theCurrAdjHexFaceIntf.hexLoc;
                        // Check To Make Sure We Have A List
                        if( theCurrAdjHexLocList == null )
                            theCurrAdjHexLocList = new ArrayList();
                        // Check To Make Sure We Have A List Again
                        if( theCurrAdjHexLocList != null )
                        {
                            // Put Header In List
                            theCurrAdjHexLocList.Add(theCurrAdjHexLoc);
                        }
                    }
                    // Each list has exactly six entries in direction order, with nulls for missing
                    // neighbours, so callers can index it by direction. It replaces any earlier
                    // list on the HexLocation.
                    currHexLoc.adjHexLocList = theCurrAdjHexLocList;
                }
            }
		}

		return TheError;
	}
}
