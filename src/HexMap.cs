using System.Collections;
using UnityEngine;

/// <summary>
/// One hex sheet. The sheets set its grid and the reference hexes A and B, whose places in the world (6 units a
/// column, refHexHeight a row) and on the sheet's scan (in pixels) place every other hex, fill hexLocList in
/// Initialise, and build, join and ridge it in the overrides. Every bool result is true on failure.
/// </summary>
public abstract class HexMap : UnityEngine.Object
{
    public string id;
    public float mapXOffset;
    public float mapZOffset;
    public int firstColumn;
    public int lastColumn;
    public int firstRow;
    public int maxRow;
    public int refHexAColumn;
    public int refHexARow;
    public float refHexAXPixelsOffsetOriginal;
    public float refHexAYPixelsOffsetOriginal;
    public float refHexAXOffset;
    public float refHexAYOffset;
    public int refHexBColumn;
    public int refHexBRow;
    public float refHexBXPixelsOffsetOriginal;
    public float refHexBYPixelsOffsetOriginal;
    public float refHexBXOffset;
    public float refHexBYOffset;
    public float refHexHeight;
    public float refHexHeightPixelsOriginal;
    public int mapPixelsX;
    public int mapPixelsY;
    public int mapPixelsXOriginal;
    public int mapPixelsYOriginal;
    public ArrayList hexLocList;

    public bool MakeHex(int column, int row, int level, string terrain)
    {
        hexLocList.Add(new HexLocation { column = column, row = row, level = level, terrain = terrain });
        return false;
    }

    /// <summary>Takes the hex out of hexLocList; true where there is none.</summary>
    public bool RemoveHex(int column, int row)
    {
        foreach (HexLocation hexLoc in hexLocList)
        {
            if (hexLoc.column == column && hexLoc.row == row)
            {
                hexLocList.Remove(hexLoc);
                return false;
            }
        }
        return true;
    }

    public abstract bool Initialise();

    public abstract bool Generate3DMap(ArrayList theStackPrefabList, GameObject theHexagonPrefab, GameObject theMapPanelObject, GameObject theBaseObject);

    /// <summary>The hex's centre relative to the sheet: coordX along the columns (world z), coordY along the rows (world x).</summary>
    public abstract bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY);

    public abstract bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap);

    /// <summary>A sheet without ridges makes none.</summary>
    public virtual bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap)
    {
        return false;
    }
}
