using UnityEngine;

/// <summary>
/// The component of the hexagon prefab: the hex this face shows, and the ridges made on it, as the ridge's height on
/// each of its six faces (face k at index k - 1, 0 where there is no ridge).
/// </summary>
public class HexFaceInterface : MonoBehaviour
{
    public HexLocation hexLoc;
    public int[] ridgeHeight = new int[6];
}
