/*
 * Describes one hex sheet of the board. The constructor fixes the grid bounds and two reference
 * hexes, which anchor both world coordinates and pixel positions in the source map image.
 * Initialise fills the location list with 240 hexes. Generate3DMap then builds a stack and a
 * textured hexagon face for each location, links each face to its location, and sizes and places
 * the base and the map panel. After the caller adds the sheet to a MultiSheetHexMap,
 * GenerateAdjHexLocLists and GenerateRidges resolve neighbours and ridges through that shared map.
 * Every bool method returns true to signal failure.
 */
using UnityEngine;
using System.Collections;

public class W2SouthWestHexMap : HexMap
{
	public W2SouthWestHexMap()
	{
		id = "";

		mapXOffset = 0.0f;
		mapZOffset = 0.0f;

		// The grid covers columns 5 to 19 and rows 1 to 17. These bounds size the base object in
		// Generate3DMap.
		firstColumn = 5;
		lastColumn = 19;
		firstRow = 1;
		maxRow = 17;

		// Hex A at column 11, row 8 is the anchor for every position, and hex B is the next column
		// over. The spacing between columns is B minus A: 6 world units and 113 source pixels.
		refHexAColumn = 11;
		refHexARow = 8;

		// These pixel positions mark the top-left corner of each reference hex's top edge in the
		// source image, measured with y growing downward.
		refHexAXPixelsOffsetOriginal = 2474.5f;
		refHexAYPixelsOffsetOriginal = 7373.0f;

		// Gives 6 * 10 = 60 for X and 6.93 * 7 + 3.465 = 51.975 for Y. The extra half height is
		// included for hex A only.
		refHexAXOffset = (6.0f * (refHexAColumn - 1));
		refHexAYOffset = (6.93f * (refHexARow - 1)) + 3.465f;

		refHexBColumn = 12;
		refHexBRow = 8;

		refHexBXPixelsOffsetOriginal = 2587.5f;
		refHexBYPixelsOffsetOriginal = 7309.0f;

		refHexBXOffset = (6.0f * (refHexBColumn - 1));
		refHexBYOffset = (6.93f * (refHexBRow - 1));

		// A hex is 6.93 world units and 130.25 source pixels tall. Half of each of these values is
		// the vertical shift between neighbouring columns.
		refHexHeight = 6.93f;
		refHexHeightPixelsOriginal = 130.25f;

		mapPixelsX = 8192;
		mapPixelsY = 8192;
		// The UVs divide by these source image sizes, 10142 by 8761, not by the 8192 values.
		mapPixelsXOriginal = 10142;
		mapPixelsYOriginal = 8761;

		hexLocList = null;

	}  // end of constructor()

	/// <summary>
	/// Replaces any earlier location list with a new one. Columns 6 to 18 get rows 1 to 16, column
	/// 5 gets rows 1 to 15, and column 19 gets rows 1 to 17.
	/// </summary>
	public override bool Initialise()
	{
		bool result = false;

		hexLocList = new ArrayList();
		if (hexLocList == null) {
			result = true;
		} else {
			// Each call passes a column, a row, a whole number from 8 to 16, and a colon-separated
			// list of features.
			result = MakeHex(5, 1, 12, "Clear");
			result = MakeHex(5, 2, 13, "Clear");
			result = MakeHex(5, 3, 13, "Clear");
			result = MakeHex(5, 4, 13, "Clear");
			result = MakeHex(5, 5, 12, "Clear");
			result = MakeHex(5, 6, 12, "Clear");
			result = MakeHex(5, 7, 10, "Clear:Stream");
			result = MakeHex(5, 8, 10, "Clear:Stream");
			result = MakeHex(5, 9, 10, "Clear");
			result = MakeHex(5, 10, 12, "Clear:Sloping Ground");
			result = MakeHex(5, 11, 13, "Clear");
			result = MakeHex(5, 12, 13, "Clear");
			result = MakeHex(5, 13, 14, "Clear");
			result = MakeHex(5, 14, 14, "Clear");
			result = MakeHex(5, 15, 15, "Clear");
			result = MakeHex(6, 1, 12, "Clear");
			result = MakeHex(6, 2, 12, "Clear");
			result = MakeHex(6, 3, 12, "Clear");
			result = MakeHex(6, 4, 12, "Clear");
			result = MakeHex(6, 5, 12, "Clear");
			result = MakeHex(6, 6, 12, "Clear");
			result = MakeHex(6, 7, 12, "Clear");
			result = MakeHex(6, 8, 11, "Clear:Stream");
			result = MakeHex(6, 9, 10, "Clear:Stream");
			result = MakeHex(6, 10, 12, "Clear:Sloping Ground");
			result = MakeHex(6, 11, 13, "Clear");
			result = MakeHex(6, 12, 12, "Clear");
			result = MakeHex(6, 13, 13, "Clear");
			result = MakeHex(6, 14, 14, "Clear:Sloping Ground");
			result = MakeHex(6, 15, 14, "Clear:Sloping Ground");
			result = MakeHex(6, 16, 16, "Clear");
			result = MakeHex(7, 1, 12, "Clear");
			result = MakeHex(7, 2, 12, "Clear");
			result = MakeHex(7, 3, 12, "Clear");
			result = MakeHex(7, 4, 11, "Clear");
			result = MakeHex(7, 5, 11, "Clear");
			result = MakeHex(7, 6, 11, "Clear:Wall");
			result = MakeHex(7, 7, 11, "Clear");
			result = MakeHex(7, 8, 10, "Clear:Stream");
			result = MakeHex(7, 9, 10, "Clear:Stream");
			result = MakeHex(7, 10, 12, "Clear:Sloping Ground");
			result = MakeHex(7, 11, 11, "Clear");
			result = MakeHex(7, 12, 12, "Clear");
			result = MakeHex(7, 13, 12, "Clear");
			result = MakeHex(7, 14, 12, "Clear");
			result = MakeHex(7, 15, 14, "Clear:Sloping Ground");
			result = MakeHex(7, 16, 16, "Clear");
			result = MakeHex(8, 1, 11, "Clear");
			result = MakeHex(8, 2, 12, "Clear");
			result = MakeHex(8, 3, 12, "Clear");
			result = MakeHex(8, 4, 12, "Clear");
			result = MakeHex(8, 5, 11, "Clear");
			result = MakeHex(8, 6, 11, "Clear:Wall");
			result = MakeHex(8, 7, 11, "Clear");
			result = MakeHex(8, 8, 10, "Clear:Stream");
			result = MakeHex(8, 9, 10, "Clear:Stream");
			result = MakeHex(8, 10, 11, "Clear");
			result = MakeHex(8, 11, 11, "Clear");
			result = MakeHex(8, 12, 11, "Clear");
			result = MakeHex(8, 13, 11, "Clear");
			result = MakeHex(8, 14, 12, "Clear");
			result = MakeHex(8, 15, 12, "Clear");
			result = MakeHex(8, 16, 13, "Clear");
			result = MakeHex(9, 1, 11, "Clear");
			result = MakeHex(9, 2, 11, "Clear");
			result = MakeHex(9, 3, 11, "Clear");
			result = MakeHex(9, 4, 11, "Clear");
			result = MakeHex(9, 5, 11, "Clear");
			result = MakeHex(9, 6, 11, "Clear:Wall");
			result = MakeHex(9, 7, 10, "Clear");
			result = MakeHex(9, 8, 10, "Clear:Stream");
			result = MakeHex(9, 9, 10, "Clear:Stream");
			result = MakeHex(9, 10, 10, "Clear");
			result = MakeHex(9, 11, 10, "Clear");
			result = MakeHex(9, 12, 10, "Clear");
			result = MakeHex(9, 13, 10, "Clear");
			result = MakeHex(9, 14, 11, "Clear");
			result = MakeHex(9, 15, 11, "Clear");
			result = MakeHex(9, 16, 12, "Clear");
			result = MakeHex(10, 1, 11, "Clear");
			result = MakeHex(10, 2, 11, "Clear");
			result = MakeHex(10, 3, 11, "Clear");
			result = MakeHex(10, 4, 11, "Clear");
			result = MakeHex(10, 5, 11, "Clear");
			result = MakeHex(10, 6, 11, "Clear:Wall");
			result = MakeHex(10, 7, 11, "Clear");
			result = MakeHex(10, 8, 10, "Clear");
			result = MakeHex(10, 9, 10, "Clear:Stream");
			result = MakeHex(10, 10, 10, "Clear:Stream");
			result = MakeHex(10, 11, 10, "Clear");
			result = MakeHex(10, 12, 10, "Clear:Trail");
			result = MakeHex(10, 13, 10, "Clear:Trail");
			result = MakeHex(10, 14, 12, "Clear:Trail");
			result = MakeHex(10, 15, 12, "Clear:Trail");
			result = MakeHex(10, 16, 12, "Clear:Trail");
			result = MakeHex(11, 1, 12, "Clear:Wall");
			result = MakeHex(11, 2, 12, "Clear:Wall:Trail");
			result = MakeHex(11, 3, 12, "Clear:Wall:Trail");
			result = MakeHex(11, 4, 12, "Clear:Wall:Trail");
			result = MakeHex(11, 5, 12, "Clear:Wall:Trail");
			result = MakeHex(11, 6, 12, "Clear:Wall:Trail");
			result = MakeHex(11, 7, 12, "Clear:Wall:Trail");
			result = MakeHex(11, 8, 11, "Clear:Wall:Trail:Stream");
			result = MakeHex(11, 9, 10, "Woods:Trail:Stream");
			result = MakeHex(11, 10, 11, "Woods:Trail");
			result = MakeHex(11, 11, 12, "Woods:Trail");
			result = MakeHex(11, 12, 12, "Woods");
			result = MakeHex(11, 13, 12, "Woods");
			result = MakeHex(11, 14, 12, "Woods");
			result = MakeHex(11, 15, 12, "Woods");
			result = MakeHex(11, 16, 12, "Clear");
			result = MakeHex(12, 1, 13, "Clear:Wall:Trail");
			result = MakeHex(12, 2, 12, "Clear:Trail");
			result = MakeHex(12, 3, 12, "Clear:Wall");
			result = MakeHex(12, 4, 12, "Clear");
			result = MakeHex(12, 5, 12, "Clear");
			result = MakeHex(12, 6, 12, "Clear");
			result = MakeHex(12, 7, 12, "Clear");
			result = MakeHex(12, 8, 11, "Clear");
			result = MakeHex(12, 9, 10, "Clear:Stream");
			result = MakeHex(12, 10, 10, "Woods:Stream");
			result = MakeHex(12, 11, 10, "Woods");
			result = MakeHex(12, 12, 10, "Woods");
			result = MakeHex(12, 13, 11, "Clear");
			result = MakeHex(12, 14, 11, "Clear");
			result = MakeHex(12, 15, 12, "Clear");
			result = MakeHex(12, 16, 11, "Clear");
			result = MakeHex(13, 1, 11, "Clear");
			result = MakeHex(13, 2, 12, "Clear:Wall");
			result = MakeHex(13, 3, 12, "Clear");
			result = MakeHex(13, 4, 11, "Clear");
			result = MakeHex(13, 5, 12, "Clear");
			result = MakeHex(13, 6, 11, "Clear");
			result = MakeHex(13, 7, 10, "Clear");
			result = MakeHex(13, 8, 10, "Clear");
			result = MakeHex(13, 9, 10, "Clear:Stream");
			result = MakeHex(13, 10, 10, "Woods:Stream");
			result = MakeHex(13, 11, 10, "Woods");
			result = MakeHex(13, 12, 10, "Woods");
			result = MakeHex(13, 13, 11, "Clear");
			result = MakeHex(13, 14, 11, "Clear");
			result = MakeHex(13, 15, 11, "Clear");
			result = MakeHex(13, 16, 10, "Clear");
			result = MakeHex(14, 1, 11, "Clear");
			result = MakeHex(14, 2, 12, "Clear");
			result = MakeHex(14, 3, 12, "Clear:Wall");
			result = MakeHex(14, 4, 12, "Clear");
			result = MakeHex(14, 5, 11, "Clear");
			result = MakeHex(14, 6, 11, "Clear");
			result = MakeHex(14, 7, 11, "Clear");
			result = MakeHex(14, 8, 10, "Clear");
			result = MakeHex(14, 9, 10, "Clear:Stream");
			result = MakeHex(14, 10, 10, "Woods:Stream");
			result = MakeHex(14, 11, 10, "Woods");
			result = MakeHex(14, 12, 10, "Woods");
			result = MakeHex(14, 13, 10, "Woods");
			result = MakeHex(14, 14, 10, "Woods");
			result = MakeHex(14, 15, 11, "Woods");
			result = MakeHex(14, 16, 10, "Woods");
			result = MakeHex(15, 1, 11, "Clear");
			result = MakeHex(15, 2, 11, "Clear");
			result = MakeHex(15, 3, 12, "Clear");
			result = MakeHex(15, 4, 12, "Clear");
			result = MakeHex(15, 5, 12, "Clear:Wall");
			result = MakeHex(15, 6, 12, "Clear:Wall");
			result = MakeHex(15, 7, 11, "Clear:Wall:Sloping Ground");
			result = MakeHex(15, 8, 11, "Clear:Sloping Ground");
			result = MakeHex(15, 9, 10, "Clear:Trail:Stream");
			result = MakeHex(15, 10, 10, "Woods:Stream");
			result = MakeHex(15, 11, 10, "Woods:Stream");
			result = MakeHex(15, 12, 10, "Woods");
			result = MakeHex(15, 13, 10, "Woods");
			result = MakeHex(15, 14, 10, "Woods");
			result = MakeHex(15, 15, 11, "Woods");
			result = MakeHex(15, 16, 10, "Woods");
			result = MakeHex(16, 1, 11, "Clear");
			result = MakeHex(16, 2, 11, "Clear");
			result = MakeHex(16, 3, 12, "Clear");
			result = MakeHex(16, 4, 13, "Clear");
			result = MakeHex(16, 5, 13, "Clear:Wall");
			result = MakeHex(16, 6, 12, "Clear");
			result = MakeHex(16, 7, 11, "Clear:Sloping Ground");
			result = MakeHex(16, 8, 13, "Clear:Trail");
			result = MakeHex(16, 9, 11, "Clear:Sloping Ground:Trail");
			result = MakeHex(16, 10, 11, "Clear:Sloping Ground:Trail:Stream");
			result = MakeHex(16, 11, 10, "Clear:Trail:Stream");
			result = MakeHex(16, 12, 10, "Woods:Stream");
			result = MakeHex(16, 13, 10, "Woods");
			result = MakeHex(16, 14, 10, "Woods");
			result = MakeHex(16, 15, 10, "Woods");
			result = MakeHex(16, 16, 10, "Woods");
			result = MakeHex(17, 1, 11, "Clear");
			result = MakeHex(17, 2, 12, "Clear:Sloping Ground");
			result = MakeHex(17, 3, 13, "Clear");
			result = MakeHex(17, 4, 13, "Clear");
			result = MakeHex(17, 5, 13, "Clear:Wall");
			result = MakeHex(17, 6, 13, "Clear");
			result = MakeHex(17, 7, 13, "Clear");
			result = MakeHex(17, 8, 13, "Clear");
			result = MakeHex(17, 9, 13, "Clear:Earthworks");
			result = MakeHex(17, 10, 12, "Clear:Earthworks");
			result = MakeHex(17, 11, 10, "Clear:Trail:Stream");
			result = MakeHex(17, 12, 10, "Woods:Stream");
			result = MakeHex(17, 13, 9, "Woods:Stream");
			result = MakeHex(17, 14, 9, "Woods:Stream");
			result = MakeHex(17, 15, 10, "Woods");
			result = MakeHex(17, 16, 9, "Woods");
			result = MakeHex(18, 1, 12, "Clear");
			result = MakeHex(18, 2, 12, "Clear:Sloping Ground");
			result = MakeHex(18, 3, 14, "Clear");
			result = MakeHex(18, 4, 14, "Clear");
			result = MakeHex(18, 5, 12, "Clear");
			result = MakeHex(18, 6, 13, "Clear:Earthworks:Wall");
			result = MakeHex(18, 7, 14, "Clear:Earthworks");
			result = MakeHex(18, 8, 14, "Clear:Earthworks");
			result = MakeHex(18, 9, 13, "Clear:Earthworks");
			result = MakeHex(18, 10, 12, "Clear");
			result = MakeHex(18, 11, 11, "Clear");
			result = MakeHex(18, 12, 10, "Clear:Trail:Stream");
			result = MakeHex(18, 13, 9, "Clear:Stream");
			result = MakeHex(18, 14, 9, "Clear:Stream");
			result = MakeHex(18, 15, 9, "Woods:Stream");
			result = MakeHex(18, 16, 9, "Woods");
			result = MakeHex(19, 1, 13, "Clear");
			result = MakeHex(19, 2, 13, "Clear");
			result = MakeHex(19, 3, 13, "Clear");
			result = MakeHex(19, 4, 12, "Clear");
			result = MakeHex(19, 5, 11, "Clear:Wall");
			result = MakeHex(19, 6, 12, "Clear");
			result = MakeHex(19, 7, 12, "Clear");
			result = MakeHex(19, 8, 12, "Clear");
			result = MakeHex(19, 9, 11, "Clear");
			result = MakeHex(19, 10, 10, "Clear");
			result = MakeHex(19, 11, 10, "Clear");
			result = MakeHex(19, 12, 9, "Clear:Wall:Pike:Trail");
			result = MakeHex(19, 13, 9, "Clear:Wall:Pike");
			result = MakeHex(19, 14, 9, "Clear:Wall:Pike:Stream");
			result = MakeHex(19, 15, 9, "Woods:Wall:Pike:Stream");
			result = MakeHex(19, 16, 9, "Woods:Wall:Pike:Stream");
			result = MakeHex(19, 17, 8, "Woods:Wall:Pike");
		}
		
		return result;

	}  // end of Initialise()
	
	/// <summary>
	/// Walks the location list and stops at the first failure. For each hex it places one stack and
	/// one face, and then fixes the base and the panel. A null or empty location list, or a null
	/// prefab list, returns false without building anything.
	/// </summary>
	public override bool Generate3DMap(ArrayList theStackPrefabList,
									   GameObject theHexagonPrefab,
									   GameObject theMapPanelObject,
									   GameObject theBaseObject)
	{
		bool result = false;

		if ((hexLocList != null) && (hexLocList.Count > 0) &&
		    (theStackPrefabList != null)) {
			for (int i = 0; ((result == false) && (i < hexLocList.Count)); i++) {
				HexLocation aLoc = (HexLocation) hexLocList[i];
				float coordX = 0;
				float coordY = 0;
				float coordZ = 0;
				// Positions are measured from hex A, so for column 12, row 8 the result is
				// adjColumn 1 and adjRow 0.
				int adjColumn = (aLoc.column - refHexAColumn);
				int adjRow = (aLoc.row - refHexARow);
				float rowOffset = 0;
				// When hex A's column is odd, even columns sit half a hex lower, and the reverse
				// holds when it is even. Column 12 therefore gets -3.465.
				if ((0 == (aLoc.column % 2)) && (1 == (refHexAColumn % 2))) {
					rowOffset = ((refHexHeight / 2.0f) * -1.0f);
				} else if ((1 == (aLoc.column % 2)) && (0 == (refHexAColumn % 2))) {
					rowOffset = (refHexHeight / 2.0f);
				}
				// For column 12, row 8: X = 60 + 1 * 6 = 66, and Y = 51.975 + 0 - 3.465 = 48.51.
				coordX = refHexAXOffset + (adjColumn * (refHexBXOffset - refHexAXOffset));
				coordY = refHexAYOffset + (adjRow * refHexHeight) + rowOffset;
				// Moves from the anchor corner to the hex centre, a third of a column spacing
				// across and half a height down. This matches the centre of the UV hexagon built
				// below. Column 12, row 8 ends at (68, 51.975).
				coordX += (refHexBXOffset - refHexAXOffset) / 3.0f;
				coordY += (refHexHeight / 2.0f);
				coordX += mapZOffset;
				coordY += mapXOffset;
				// Level n picks list entry n - 1, so a level below 1 or past the list's end
				// indexes out of range. All levels given in Initialise fall from 8 to 16.
				GameObject hexStackObject = Object.Instantiate(
					(GameObject) theStackPrefabList[aLoc.level - 1]);
				if (hexStackObject == null) {
					result = true;
				} else {
					// The sheet's Y coordinate becomes world X and its X coordinate becomes world
					// Z, with the stack base at height 0.
					hexStackObject.transform.position = new Vector3(coordY, coordZ, coordX);
					hexStackObject.transform.Rotate(0, 0, 90);
				}
				if (!result) {
					GameObject hexObject = Object.Instantiate(theHexagonPrefab);
					if (hexObject == null) {
						result = true;
					} else {
						// The face sits 0.01 above a height equal to the hex's level.
						hexObject.transform.position = new Vector3(
							coordY, (aLoc.level + 0.01f), coordX);
						hexObject.transform.Rotate(0, 0, 90);
							
						// The face and the location are linked both ways. GenerateAdjHexLocLists
						// later relies on the face-to-location link through GetHexFaceInterface,
						// so a face prefab without HexFaceInterface leaves that hex unreachable.
						HexFaceInterface anIntf = hexObject.GetComponent<HexFaceInterface>();
						if (anIntf != null) {
							aLoc.hexIntf = anIntf;
							anIntf.hexLoc = aLoc;
						}
						// The stack is pointed at its face, which may be null if the face has no
						// interface.
						StackInterface stackIntf = hexStackObject.GetComponent<StackInterface>();
						if (stackIntf != null) {
							stackIntf.hexFaceIntf = anIntf;
						}
						
						// The six UV points trace this hex's outline in the source image. The
						// indices must line up with the face mesh's vertices, and Unity accepts
						// the array only if its length matches the vertex count.
						Vector2[] uvs = new Vector2[6];
						if (uvs == null) {
							result = true;
						} else {
							float xOffset = 0;
							float yOffset = 0;
							float rOffset = 0;
							float xPixel = 0;
							float yPixel = 0;
							// Uses the same column-parity rule as the world position, in pixels:
							// half of 130.25, so -65.125 for even columns here.
							if ((0 == (aLoc.column % 2)) && (1 == (refHexAColumn % 2))) {
								rOffset = ((refHexHeightPixelsOriginal / 2.0f) * -1.0f);
							} else if ((1 == (aLoc.column % 2)) && (0 == (refHexAColumn % 2))) {
								rOffset = (refHexHeightPixelsOriginal / 2.0f);
							}
							// For column 12, row 8 the corner is at x 2474.5 + 113 = 2587.5 and y
							// 7373 - 65.125 = 7307.875.
							xOffset = refHexAXPixelsOffsetOriginal +
								(adjColumn * (refHexBXPixelsOffsetOriginal -
								              refHexAXPixelsOffsetOriginal));
							yOffset = refHexAYPixelsOffsetOriginal +
								(adjRow * refHexHeightPixelsOriginal) + rOffset;
							// Point 3 is the top-left corner. V is flipped as (height - y) /
							// height, because image rows grow downward while V grows upward; for
							// hex A this gives about (0.244, 0.158).
							uvs[3] = new Vector2((xOffset / mapPixelsXOriginal),
							                     ((mapPixelsYOriginal - yOffset) / mapPixelsYOriginal));
							// Point 0 is the top-right corner, two thirds of a column spacing
							// (about 75.33 pixels) to the right.
							xPixel = (xOffset + ((refHexBXPixelsOffsetOriginal -
							                      refHexAXPixelsOffsetOriginal) * (2.0f / 3.0f)));
							yPixel = yOffset;
							uvs[0] = new Vector2((xPixel / mapPixelsXOriginal),
							                     ((mapPixelsYOriginal - yPixel) / mapPixelsYOriginal));							
							// Point 1 is the right tip, a full column spacing across and half a
							// height down. Points 2, 4 and 5 complete the bottom edge and the left
							// tip, making the outline a full hexagon wide about 150.67 pixels.
							xPixel = (xOffset + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal));
							yPixel = (yOffset + (refHexHeightPixelsOriginal / 2.0f));
							uvs[1] = new Vector2((xPixel / mapPixelsXOriginal),
							                     ((mapPixelsYOriginal - yPixel) / mapPixelsYOriginal));
							xPixel = (xOffset + ((refHexBXPixelsOffsetOriginal -
							                      refHexAXPixelsOffsetOriginal) * (2.0f / 3.0f)));
							yPixel = (yOffset + refHexHeightPixelsOriginal);
							uvs[2] = new Vector2((xPixel / mapPixelsXOriginal),
							                     ((mapPixelsYOriginal - yPixel) / mapPixelsYOriginal));
							xPixel = xOffset;
							yPixel = (yOffset + refHexHeightPixelsOriginal);
							uvs[4] = new Vector2((xPixel / mapPixelsXOriginal),
							                     ((mapPixelsYOriginal - yPixel) / mapPixelsYOriginal));
							xPixel = (xOffset - ((refHexBXPixelsOffsetOriginal -
							                      refHexAXPixelsOffsetOriginal) / 3.0f));
							yPixel = (yOffset + (refHexHeightPixelsOriginal / 2.0f));
							uvs[5] = new Vector2((xPixel / mapPixelsXOriginal),
							                     ((mapPixelsYOriginal - yPixel) / mapPixelsYOriginal));						
							// MeshFilter.mesh gives this object its own mesh instance, so setting
							// UVs here changes only this face.
							Mesh mesh = hexObject.GetComponent<MeshFilter>().mesh;
							if (mesh == null) {
								result = true;
							} else {
								mesh.uv = uvs;
							}
						}
					}
				}
			}
			if ((!result) && (theBaseObject != null)) {
				float baseHeight = 0;
				float baseWidth = 0;
				// For rows 1 to 17 and columns 5 to 19: height = 17 * 6.93 + 3.465 = 121.275, and
				// width = 15 * 6 + 2 = 92.
				baseHeight = ((maxRow - firstRow + 1) * refHexHeight) + (refHexHeight / 2.0f);
				baseWidth = ((lastColumn - firstColumn + 1) *
				             (refHexBXOffset - refHexAXOffset)) +
					((refHexBXOffset - refHexAXOffset) / 3.0f);
				// Translate moves relative to the base's current position, so its starting
				// position adds to this shift. Here the shift is 60.6375 + mapXOffset on X and 46
				// - 2 + 24 = 68 + mapZOffset on Z.
				theBaseObject.transform.Translate((baseHeight / 2.0f) + mapXOffset, 0,
				                                  (baseWidth / 2.0f) -
				                                  ((refHexBXOffset - refHexAXOffset) / 3.0f) +
				                                  ((firstColumn - 1) * (refHexBXOffset - refHexAXOffset)) +
				                                  mapZOffset, Space.World);
				// Adds one hex height and two thirds of a column spacing as a margin, then
				// multiplies by 50. That gives a scale of 6410.25 by 4800 by 50.
				float scaleX = baseHeight + refHexHeight;
				float scaleY = baseWidth + ((refHexBXOffset - refHexAXOffset) * (2.0f / 3.0f));
				theBaseObject.transform.localScale = new Vector3((scaleX * 50.0f),
				                                                 (scaleY * 50.0f),
				                                                 50.0f);
			}
			// The panel is moved relative to where it starts, then turned 90 degrees about Z. Both
			// happen only once the whole build has succeeded.
			if ((!result) && (theMapPanelObject != null)) {
				theMapPanelObject.transform.Translate(32 + mapXOffset, 0,
				                                      10 + mapZOffset,
				                                      Space.World);
				theMapPanelObject.transform.Rotate(0, 0, 90);
			}
		}

		return result;

	}  // end of Generate3DMap()

	/// <summary>
	/// Repeats the world-position steps of Generate3DMap without the map offsets, so the result is
	/// relative to this sheet. Column 11, row 8 gives (62, 55.44). It never reports failure.
	/// </summary>
	public override bool CalcRelativeCoordForHex(int column, int row, 
				                                 ref float coordX, ref float coordY)
	{
		bool result = false;
		coordX = 0;
		coordY = 0;

		float xOffset = 0;
		float yOffset = 0;
		int adjColumn = (column - refHexAColumn);
		int adjRow = (row - refHexARow);
		float rowOffset = 0;
		if ((0 == (column % 2)) && (1 == (refHexAColumn % 2))) {
			rowOffset = ((refHexHeight / 2.0f) * -1.0f);
		} else if ((1 == (column % 2)) && (0 == (refHexAColumn % 2))) {
			rowOffset = (refHexHeight / 2.0f);
		}
		xOffset = refHexAXOffset + (adjColumn * (refHexBXOffset - refHexAXOffset));
		yOffset = refHexAYOffset + (adjRow * refHexHeight) + rowOffset;
		xOffset += (refHexBXOffset - refHexAXOffset) / 3.0f;
		yOffset += (refHexHeight / 2.0f);
		coordX = xOffset;
		coordY = yOffset;

		return result;
		
	}  // end of CalcRelativeCoordForHex()

	/// <summary>
	/// Gives each location a list of six neighbours, looked up through the multi-sheet map by this
	/// sheet's id. A slot holds null when no face is found there, for example off the grid. This
	/// needs Generate3DMap's face links and the sheet already added to the multi-sheet map.
	/// </summary>
	public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap)
	{
		bool result = false;

		// Column and row steps for each of the six directions, starting with the hex directly
		// above, row - 1. For column 12, row 8 (even) they give (12,7), (13,7), (13,8), (12,9),
		// (11,8) and (11,7). These tables follow the half-hex drop that Generate3DMap gives even
		// columns while hex A's column is odd.
		int[] evenColQ = { 0, 1, 1, 0, -1, -1 };
		int[] evenColR = { -1, -1, 0, 1, 0, -1 };
		int[] oddColQ = { 0, 1, 1, 0, -1, -1 };
		int[] oddColR = { -1, 0, 1, 1, 1, 0 };

		if ((hexLocList != null) && (hexLocList.Count > 0)) {
			for (int i = 0; i < hexLocList.Count; i++) {
				HexLocation aHexLoc = (HexLocation) hexLocList[i];
				int[] qList = evenColQ;
				int[] rList = evenColR;
				// Parity is taken from the absolute column number, not relative to hex A.
				if (0 != (aHexLoc.column % 2)) {
					qList = oddColQ;
					rList = oddColR;
				}
				ArrayList anAdjLocList = null;
				for (int j = 0; j < 6; j++) {
					int checkHexCol = aHexLoc.column + qList[j];
					int checkHexRow = aHexLoc.row + rList[j];
					HexLocation adjHexLoc = null;
					HexFaceInterface adjIntf = theMultiSheetHexMap.GetHexFaceInterface(id,
					                                                                   checkHexCol,
					                                                                   checkHexRow);
					if (adjIntf != null) {
						adjHexLoc = adjIntf.hexLoc;
					}
					// The list is created on the first direction, so each location ends up with
					// exactly six entries, null or not.
					if (anAdjLocList == null) {
						anAdjLocList = new ArrayList();
					}					
					if (anAdjLocList != null) {
						anAdjLocList.Add(adjHexLoc);
					}
				}
				// This replaces any neighbour list from an earlier run.
				aHexLoc.adjHexLocList = anAdjLocList;
			}
		}

		return result;
		
	}  // end of GenerateAdjHexLocLists()
	
	/// <summary>
	/// Every ridge goes through the multi-sheet map, so this must run after AddSheet and after
	/// faces are linked to locations. A failure of any call is returned.
	/// </summary>
	public override bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap)
	{
		// need to generate ridges between hexes for stacking
		bool result = false;

		// The |= operator does not short-circuit, so every ridge call still runs after one of them
		// fails.
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 5, 14, 3, 15);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 6, 8, 2, 12);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 6, 13, 3, 14);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 7, 4, 3, 12);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 11, 2, 2, 13);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 11, 5, 2, 13);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 12, 14, 3, 12);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 13, 6, 2, 12);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 14, 1, 3, 12);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 14, 14, 3, 11);
		result |= theMultiSheetHexMap.MakeHexFaceRidge(id, 16, 5, 2, 14);

		// The last call is placed on the left of ||, so it runs even when result is already true.
		return theMultiSheetHexMap.MakeHexFaceRidge(id, 18, 2, 3, 14) || result;
		
	}  // end of GenerateRidges()

}  // end of class W2SouthWestHexMap
