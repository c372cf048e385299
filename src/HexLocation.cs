using System.Collections;

/// <summary>
/// One hex of a sheet: its column, row, elevation level (its stack prefab is at level - 1) and terrain, its face, and
/// its six neighbours in face order (face k at entry k - 1, faces clockwise from the top), null off the map.
/// </summary>
public class HexLocation
{
    public int column;
    public int row;
    public int level;
    public string terrain;
    public HexFaceInterface hexIntf;
    public ArrayList adjHexLocList;

    public void SetAdjHexLocForFace(HexLocation hexLoc, int face)
    {
        adjHexLocList[face - 1] = hexLoc;
    }
}
