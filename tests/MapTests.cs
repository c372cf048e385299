/*
 * Starts each battle map the way the engine does and checks what it built: counts of hex faces and
 * stacks, where a face, its stack, the base and the map panel sit, a face mesh's texture
 * coordinates, each hex's neighbours in face order, and ridge heights. Each test first loads its
 * scene, which empties the scene's object list, so the counts cover one map only. Face, StackUnder
 * and RidgeCount read back through the map's multi-sheet hex map and the engine's lists of faces
 * and stacks.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Each map as the engine starts it: its scene loaded, its map component made with placeholder prefabs and awoken.</summary>
public class MapTests
{
    /// <summary>
    /// LoadScene clears the objects of the scene before StartMap builds the new map; without that,
    /// faces from an earlier test would add to the counts.
    /// </summary>
    private static Map StartScene(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
        return Engine.StartMap();
    }

    private static HexFaceInterface Face(Map map, string sheetId, int column, int row) =>
        map.theMultiSheetHexMap.GetHexFaceInterface(sheetId, column, row);

    /// <summary>
    /// Single throws unless exactly one stack refers to the face, so every call also checks that a
    /// face has one stack.
    /// </summary>
    private static StackInterface StackUnder(HexFaceInterface face) => Engine.Stacks().Single(stack => stack.hexFaceIntf == face);

    /// <summary>
    /// Counts ridged sides, not faces: a face with heights {0,14,14,0,0,0} adds 2 to the total.
    /// </summary>
    private static int RidgeCount() => Engine.HexFaces().Sum(face => face.ridgeHeight.Count(height => height > 0));

    private static void AssertVector(float x, float y, float z, Vector3 actual)
    {
        // Positions are compared to within 0.001, so float rounding in the computed centres does
        // not fail the test.
        Assert.Equal(x, actual.x, 0.001f);
        Assert.Equal(y, actual.y, 0.001f);
        Assert.Equal(z, actual.z, 0.001f);
    }

    /// <summary>The hex's neighbours in face order as "column,row", "-" off the map.</summary>
    private static void AssertNeighbours(string expected, HexLocation hexLoc) =>
        Assert.Equal(expected, string.Join(" ", hexLoc.adjHexLocList.Cast<HexLocation>().Select(h => h == null ? "-" : $"{h.column},{h.row}")));

    private static void AssertJoined(Map map, string sheetId, int column, int row, int face, string adjSheetId, int adjColumn, int adjRow)
    {
        HexFaceInterface hex = Face(map, sheetId, column, row);
        HexFaceInterface adj = Face(map, adjSheetId, adjColumn, adjRow);
        // adjHexLocList is indexed from zero, so face n is entry n - 1; Assert.Same needs the very
        // HexLocation object of the other hex, so a join between two sheets must link their own
        // objects.
        Assert.Same(adj.hexLoc, hex.hexLoc.adjHexLocList[face - 1]);
        Vector3 p = hex.transform.position;
        Vector3 q = adj.transform.position;
        // Height is dropped because joined hexes can stand at different levels; only the
        // horizontal centre distance, about 6.93, marks the two as adjacent.
        Assert.InRange(Vector3.Distance(new Vector3(p.x, 0, p.z), new Vector3(q.x, 0, q.z)), 6.92, 6.94);
    }

    [Fact]
    public void McDowellBuildsItsSheet()
    {
        MapM map = Assert.IsType<MapM>(StartScene("McDowell"));

        Assert.Equal(916, Engine.HexFaces().Count);
        Assert.Equal(916, Engine.Stacks().Count);
        HexFaceInterface face = Face(map, "", 1, 1);
        Assert.Same(face, face.hexLoc.hexIntf);
        // The face sits 0.01 above its level, 4 here, while the stack below it stands at y 0 with
        // the same x and z.
        AssertVector(3.465f, 4.01f, 2, face.transform.position);
        StackInterface stack = StackUnder(face);
        Assert.Equal("stack4Prefab", stack.gameObject.name);
        AssertVector(3.465f, 0, 2, stack.transform.position);
        Vector2[] uvs = Face(map, "", 18, 13).gameObject.GetComponent<MeshFilter>().mesh.uv;
        // Expected u is a pixel x over 4400 and v is one minus a pixel y over 3400, so v rises as
        // the pixel row falls; corner 0 lies at a larger u than corner 3.
        Assert.Equal(1936.75f / 4400, uvs[3].x, 5);
        Assert.Equal((3400 - 1634f) / 3400, uvs[3].y, 5);
        Assert.Equal(2010.85f / 4400, uvs[0].x, 5);
        AssertVector(86.625f, 0, 113, map.baseObject.transform.position);
        AssertVector(9009, 11700, 50, map.baseObject.transform.localScale);
        AssertVector(30, 0, 217, map.mapPanelObject.transform.position);
        // Hex 1,1 is a corner, so only faces 3 and 4 have neighbours, 2,1 and 1,2, and the other
        // four are off the map.
        AssertNeighbours("- - 2,1 1,2 - -", face.hexLoc);
        Assert.Equal(new[] { 0, 14, 14, 0, 0, 0 }, Face(map, "", 36, 23).ridgeHeight);
        Assert.Equal(11, RidgeCount());
    }

    [Fact]
    public void NeighboursFollowTheColumnParity()
    {
        Map map = StartScene("McDowell");

        // Even column 6 reaches rows 5 and 6 through its side faces, odd column 5 rows 4 and 5;
        // some later maps shift the other parity, as even column 16 on Winchester West reaches
        // rows 15 and 16.
        AssertNeighbours("6,4 7,5 7,6 6,6 5,6 5,5", Face(map, "", 6, 5).hexLoc);
        AssertNeighbours("5,4 6,4 6,5 5,6 4,5 4,4", Face(map, "", 5, 5).hexLoc);
    }

    [Fact]
    public void WinchesterWestBuildsItsSheet()
    {
        Map2WWest map = Assert.IsType<Map2WWest>(StartScene("Winchester2West"));

        Assert.Equal(970, Engine.HexFaces().Count);
        HexFaceInterface face = Face(map, "", 16, 16);
        // Expected heights come from the hex's own level, so this holds whatever level the sheet
        // gives hex 16,16.
        AssertVector(107.415f, face.hexLoc.level + 0.01f, 92, face.transform.position);
        AssertVector(107.415f, 0, 92, StackUnder(face).transform.position);
        Vector2 corner = face.gameObject.GetComponent<MeshFilter>().mesh.uv[3];
        Assert.Equal(0.177, corner.x, 3);
        Assert.Equal(0.530, corner.y, 3);
        AssertVector(119.5425f, 0, 89, map.baseObject.transform.position);
        AssertNeighbours("16,15 17,15 17,16 16,17 15,16 15,15", face.hexLoc);
        // The only ridge on hex 2,13 is on face 1, height 17.
        Assert.Equal(new[] { 17, 0, 0, 0, 0, 0 }, Face(map, "", 2, 13).ridgeHeight);
        Assert.Equal(14, RidgeCount());
    }

    [Fact]
    public void WinchesterJoinsItsFourSheets()
    {
        Map2W map = Assert.IsType<Map2W>(StartScene("Winchester2"));

        // Faces are counted per sheet, so the total is the plain sum, 5039.
        Assert.Equal(955 + 240 + 1930 + 1914, Engine.HexFaces().Count);
        // No face exists at these spots, so the lookup gives null instead of throwing; WW still
        // has a hex at 15,33.
        Assert.Null(Face(map, "3WN", 1, 17));
        Assert.Null(Face(map, "WW", 17, 33));
        // Joins cross sheet edges: row 1 of 3WS meets row 33 of 3WN, and the bottom of WW meets
        // the top of WSW.
        AssertJoined(map, "3WS", 2, 1, 1, "3WN", 2, 33);
        AssertJoined(map, "WW", 15, 33, 3, "WSW", 5, 1);
        // The same join checked from the other side, face 6 back to face 3, so the link must be
        // set on both hexes.
        AssertJoined(map, "WSW", 5, 1, 6, "WW", 15, 33);
        AssertJoined(map, "WW", 30, 20, 2, "3WS", 2, 2);
        AssertJoined(map, "3WN", 1, 16, 4, "WW", 30, 1);
        // Inside a joined sheet the parity rule is the same as McDowell's odd column 5.
        AssertNeighbours("5,4 6,4 6,5 5,6 4,5 4,4", Face(map, "3WN", 5, 5).hexLoc);
        Vector2 corner = Face(map, "3WN", 30, 16).gameObject.GetComponent<MeshFilter>().mesh.uv[3];
        // This sheet's texture coordinates divide by 10142 and 8761, where McDowell's divide by
        // 4400 and 3400.
        Assert.Equal(6665f / 10142, corner.x, 5);
        Assert.Equal((8761 - 2097f) / 8761, corner.y, 5);
    }

    /// <summary>
    /// Each row gives the scene, the map type, the face count, one hex with its expected x and z,
    /// its six neighbours and the number of ridged sides; StephensonsDepot expects no ridges.
    /// </summary>
    [Theory]
    [InlineData("Piedmont", typeof(MapP), 1873, 37, 12, 83.16f, 218f, "37,11 38,12 38,13 37,13 36,13 36,12", 32)]
    [InlineData("CoolSpring", typeof(MapCS), 418, 8, 13, 90.09f, 44f, "8,12 9,13 9,14 8,14 7,14 7,13", 1)]
    [InlineData("StephensonsDepot", typeof(MapS), 439, 39, 8, 55.44f, 230f, "39,7 40,8 40,9 39,9 38,9 38,8", 0)]
    public void SingleSheetMapBuildsItsSheet(string sceneName, System.Type mapType, int hexCount, int column, int row,
                                             float x, float z, string neighbours, int ridges)
    {
        Map map = StartScene(sceneName);

        Assert.IsType(mapType, map);
        Assert.Equal(hexCount, Engine.HexFaces().Count);
        HexFaceInterface face = Face(map, "", column, row);
        AssertVector(x, face.hexLoc.level + 0.01f, z, face.transform.position);
        StackInterface stack = StackUnder(face);
        // The stack prefab's name follows the hex level, so level 4 gives stack4Prefab.
        Assert.Equal($"stack{face.hexLoc.level}Prefab", stack.gameObject.name);
        AssertVector(x, 0, z, stack.transform.position);
        AssertNeighbours(neighbours, face.hexLoc);
        Assert.Equal(ridges, RidgeCount());
    }
}
