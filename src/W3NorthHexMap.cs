using System.Collections;
using UnityEngine;

/// <summary>
/// The north half of sheet 3W (Map2W's sheet 3WN), one scan with sheets WW and WSW: columns 1 to 59 and rows 1 to 33,
/// reference hexes A at column 30 row 16 and B at column 31 row 16; odd columns sit half a hex higher than even ones,
/// as on the McDowell sheet, so A's row offset carries the extra half hex. Map2W sets its id, offsets and pixel values.
/// Its terrain is a placeholder: no terrain table for sheet 3W is known, so Initialise fills the whole grid with
/// "Clear" hexes at level 1. No ridge table is known either: it makes no ridges.
/// </summary>
public class W3NorthHexMap : HexMap
{
    public W3NorthHexMap()
    {
        id = "";
        mapXOffset = 0.0f;
        mapZOffset = 0.0f;
        firstColumn = 1;
        lastColumn = 59;
        firstRow = 1;
        maxRow = 33;
        refHexAColumn = 30;
        refHexARow = 16;
        refHexAXOffset = 6.0f * (refHexAColumn - 1);
        refHexAYOffset = 6.93f * (refHexARow - 1) + 3.465f;
        refHexBColumn = 31;
        refHexBRow = 16;
        refHexBXOffset = 6.0f * (refHexBColumn - 1);
        refHexBYOffset = 6.93f * (refHexBRow - 1);
        refHexHeight = 6.93f;
        hexLocList = null;
    }

    public override bool Initialise()
    {
        bool error = false;
        hexLocList = new ArrayList();
        for (int column = firstColumn; column <= lastColumn; column++)
        {
            for (int row = firstRow; row <= maxRow; row++)
            {
                error = MakeHex(column, row, 1, "Clear");
            }
        }
        return error;
    }

    /// <summary>
    /// One stack and one textured face per hex, placed as CalcRelativeCoordForHex gives them plus the sheet offsets,
    /// then the base as on the McDowell sheet; the map panel moves by the sheet offsets alone.
    /// </summary>
    public override bool Generate3DMap(ArrayList theStackPrefabList, GameObject theHexagonPrefab, GameObject theMapPanelObject, GameObject theBaseObject)
    {
        if (hexLocList != null && hexLocList.Count > 0 && theStackPrefabList != null)
        {
            float columnStep = refHexBXOffset - refHexAXOffset;
            float columnStepPixels = refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal;
            // The six face corners in the order of the hexagon mesh's vertices, as fractions of a column step across
            // and of a hex height down from the reference corner (entry 3).
            float[] cornerAcross = { 2.0f / 3.0f, 1.0f, 2.0f / 3.0f, 0.0f, 0.0f, -1.0f / 3.0f };
            float[] cornerDown = { 0.0f, 0.5f, 1.0f, 0.0f, 1.0f, 0.5f };
            foreach (HexLocation hexLoc in hexLocList)
            {
                float columnCoord = 0.0f;
                float rowCoord = 0.0f;
                CalcRelativeCoordForHex(hexLoc.column, hexLoc.row, ref columnCoord, ref rowCoord);
                columnCoord += mapZOffset;
                rowCoord += mapXOffset;

                GameObject stackObject = Instantiate((GameObject)theStackPrefabList[hexLoc.level - 1]);
                stackObject.transform.position = new Vector3(rowCoord, 0.0f, columnCoord);
                stackObject.transform.Rotate(0, 0, 90);

                GameObject hexObject = Instantiate(theHexagonPrefab);
                hexObject.transform.position = new Vector3(rowCoord, hexLoc.level + 0.01f, columnCoord);
                hexObject.transform.Rotate(0, 0, 90);
                HexFaceInterface hexFace = hexObject.GetComponent<HexFaceInterface>();
                if (hexFace != null)
                {
                    hexLoc.hexIntf = hexFace;
                    hexFace.hexLoc = hexLoc;
                }
                StackInterface stackFace = stackObject.GetComponent<StackInterface>();
                if (stackFace != null)
                    stackFace.hexFaceIntf = hexFace;

                float pixelX = refHexAXPixelsOffsetOriginal + (hexLoc.column - refHexAColumn) * columnStepPixels;
                float pixelY = refHexAYPixelsOffsetOriginal + (hexLoc.row - refHexARow) * refHexHeightPixelsOriginal
                               + ColumnParityShift(hexLoc.column, refHexHeightPixelsOriginal);
                Vector2[] uvs = new Vector2[6];
                for (int corner = 0; corner < 6; corner++)
                {
                    float cornerX = pixelX + cornerAcross[corner] * columnStepPixels;
                    float cornerY = pixelY + cornerDown[corner] * refHexHeightPixelsOriginal;
                    uvs[corner] = new Vector2(cornerX / mapPixelsXOriginal, (mapPixelsYOriginal - cornerY) / mapPixelsYOriginal);
                }
                hexObject.GetComponent<MeshFilter>().mesh.uv = uvs;
            }

            if (theBaseObject != null)
            {
                float rowLength = (maxRow - firstRow + 1) * refHexHeight;
                float columnLength = (lastColumn - firstColumn + 1) * columnStep + columnStep / 3;
                theBaseObject.transform.Translate(rowLength / 2 + mapXOffset, 0, columnLength / 2 - columnStep / 3 + mapZOffset, Space.World);
                theBaseObject.transform.localScale = new Vector3((rowLength + refHexHeight) * 50, (columnLength + columnStep * 2 / 3) * 50, 50);
            }

            if (theMapPanelObject != null)
            {
                theMapPanelObject.transform.Translate(mapXOffset, 0, mapZOffset, Space.World);
                theMapPanelObject.transform.Rotate(0, 0, 90);
            }
        }
        return false;
    }

    public override bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY)
    {
        float columnStep = refHexBXOffset - refHexAXOffset;
        coordX = refHexAXOffset + (column - refHexAColumn) * columnStep + columnStep / 3;
        coordY = refHexAYOffset + (row - refHexARow) * refHexHeight + ColumnParityShift(column, refHexHeight) + refHexHeight / 2;
        return false;
    }

    /// <summary>Six neighbours a hex in face order, with MHexMap's tables: odd columns sit half a hex higher.</summary>
    public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap)
    {
        int[] columnOffsets = { 0, 1, 1, 0, -1, -1 };
        int[] evenColumnRowOffsets = { -1, 0, 1, 1, 1, 0 };
        int[] oddColumnRowOffsets = { -1, -1, 0, 1, 0, -1 };
        foreach (HexLocation hexLoc in hexLocList)
        {
            int[] rowOffsets = hexLoc.column % 2 == 0 ? evenColumnRowOffsets : oddColumnRowOffsets;
            hexLoc.adjHexLocList = new ArrayList();
            for (int face = 0; face < 6; face++)
            {
                HexFaceInterface adjFace = theMultiSheetHexMap.GetHexFaceInterface(id, hexLoc.column + columnOffsets[face], hexLoc.row + rowOffsets[face]);
                hexLoc.adjHexLocList.Add(adjFace?.hexLoc);
            }
        }
        return false;
    }

    /// <summary>The half-hex shift of a column whose parity differs from hex A's, in the given hex height.</summary>
    private float ColumnParityShift(int column, float hexHeight)
    {
        if (column % 2 == 0 && refHexAColumn % 2 == 1)
            return hexHeight / 2;
        if (column % 2 == 1 && refHexAColumn % 2 == 0)
            return -hexHeight / 2;
        return 0.0f;
    }
}
