using System.Collections;
using UnityEngine;

/// <summary>
/// The map component of a battle scene: builds the scene's map in Awake from its stack prefabs, one per elevation
/// level (level n at index n - 1), and its hex sheets, joined in theMultiSheetHexMap.
/// </summary>
public abstract class Map : MonoBehaviour
{
    public ArrayList stackPrefabList;
    public MultiSheetHexMap theMultiSheetHexMap;

    public abstract void Awake();

    public abstract void Start();

    public abstract void Update();
}
