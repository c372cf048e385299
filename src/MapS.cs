/*
 * Builds the Stephenson's Depot map once, in Awake. It lists six stack prefabs by level, makes the
 * multi-sheet map and an SHexMap sheet, then initialises, builds, adds, joins and ridges it in
 * that order. Any step that returns true stops the rest.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Builds the Stephenson's Depot map, one SHexMap sheet, when the scene loads, in Awake rather than Start, so
/// the map exists before any Start method runs.
/// </summary>
public class MapS : Map
{

    /// <summary>
    /// Filled by Engine.StartMap through reflection over public GameObject fields, before Awake is
    /// sent.
    /// </summary>
    [SerializeField] public GameObject baseObject;
    [SerializeField] public GameObject hexagonPrefab;
    [SerializeField] public GameObject mapPanelObject;
    [SerializeField] public GameObject stack1Prefab;
    [SerializeField] public GameObject stack2Prefab;
    [SerializeField] public GameObject stack3Prefab;
    [SerializeField] public GameObject stack4Prefab;
    [SerializeField] public GameObject stack5Prefab;
    [SerializeField] public GameObject stack6Prefab;

    public override void Awake()
    {
        bool fundamentalError = false;

        stackPrefabList = new ArrayList();
        if (stackPrefabList == null)
        {
            Debug.Log("Failed to create stack prefab list");
            fundamentalError = true;
        }
        else
        {
            // Index n - 1 holds level n's prefab, so a level 6 hex takes stack6Prefab at index 5;
            // there is none above level 6.
            stackPrefabList.Add(stack1Prefab); stackPrefabList.Add(stack2Prefab);
            stackPrefabList.Add(stack3Prefab); stackPrefabList.Add(stack4Prefab);
            stackPrefabList.Add(stack5Prefab); stackPrefabList.Add(stack6Prefab);
        }

        if (!fundamentalError)
        {
            theMultiSheetHexMap = new MultiSheetHexMap();
            if (theMultiSheetHexMap == null)
            {
                fundamentalError = true;
                Debug.Log("Failed new MultiSheetHexMap");
            }
            else
            {
                theMultiSheetHexMap.MaxRange = 50;
            }
        }

        SHexMap sHexMap = null;

        if (!fundamentalError)
        {
            sHexMap = new SHexMap();


            if (sHexMap == null)
            {
                Debug.Log("Failed to create hex map");
                fundamentalError = true;
            }
            else
            {
                fundamentalError = sHexMap.Initialise();

                if (fundamentalError)
                    Debug.Log("Failed to initialise hex map");
                else
                {
                    // Runs only after Initialise has succeeded and the sheet has its hexes.
                    fundamentalError = sHexMap.Generate3DMap(
                                               stackPrefabList,
                                               hexagonPrefab,
                                               mapPanelObject,
                                               baseObject);
                    if (fundamentalError)
                        Debug.Log("Failed to generate 3D map");
                }

                if (!fundamentalError)
                {
                    // Joining and ridging find hexes through theMultiSheetHexMap by sheet id, so
                    // the sheet is added before them; a duplicate id returns true.
                    fundamentalError = theMultiSheetHexMap.AddSheet(sHexMap);
                }
            }
        }

        if (!fundamentalError)
        {
            // sHexMap is set once this is reached, since every earlier step must have succeeded.
            fundamentalError =
            sHexMap.GenerateAdjHexLocLists(theMultiSheetHexMap);
        }

        if (!fundamentalError)
        {
            fundamentalError =
            sHexMap.GenerateRidges(theMultiSheetHexMap);
        }

    } // Awake

    /// <summary>
    /// Left empty: the map is finished in Awake.
    /// </summary>
    public override void Start()
    {

    } // Start

    public override void Update()
    {

    } // Update
}
