using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The hex sheets of one map, each under its id: finds a hex's face by sheet, column and row, and records ridges on
/// the faces. Every bool result is true on failure.
/// </summary>
public class MultiSheetHexMap
{
    public int MaxRange { get; set; }

    private readonly List<HexMap> sheets = new List<HexMap>();

    /// <summary>True where a sheet of the same id is already there.</summary>
    public bool AddSheet(HexMap sheet)
    {
        if (sheets.Any(s => s.id == sheet.id))
            return true;
        sheets.Add(sheet);
        return false;
    }

    /// <summary>The face of that hex of that sheet; null where there is none.</summary>
    public HexFaceInterface GetHexFaceInterface(string sheetId, int column, int row)
    {
        HexMap sheet = sheets.FirstOrDefault(s => s.id == sheetId);
        HexLocation hexLoc = sheet?.hexLocList.Cast<HexLocation>().FirstOrDefault(h => h.column == column && h.row == row);
        return hexLoc?.hexIntf;
    }

    /// <summary>Records a ridge of that height on that face of the hex; true where the hex has no face.</summary>
    public bool MakeHexFaceRidge(string sheetId, int column, int row, int face, int level)
    {
        HexFaceInterface hexFace = GetHexFaceInterface(sheetId, column, row);
        if (hexFace == null)
            return true;
        hexFace.ridgeHeight[face - 1] = level;
        return false;
    }
}
