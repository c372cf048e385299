/*
 * Builds a hex map when the component wakes, with each step run only if every earlier step
 * succeeded. Awake gathers the twenty-one stack prefabs into the inherited stackPrefabList and
 * creates the inherited MultiSheetHexMap. It then creates and initialises one MHexMap and
 * generates its 3D form from the prefabs and scene objects. It adds that map as a sheet, then
 * builds adjacency lists and ridges against the multi-sheet map. A single fundamentalError flag
 * carries failure from step to step, and each step returns true on failure. Start and Update do
 * nothing.
 */
using System.Collections;
using UnityEngine;

public class MapM : Map
{

    /// <summary>
    /// The base, hexagon prefab and map panel objects are handed unchanged to Generate3DMap.
    /// </summary>
    [SerializeField] public GameObject baseObject;
    [SerializeField] public GameObject hexagonPrefab;
    [SerializeField] public GameObject mapPanelObject;
    /// <summary>
    /// Stack prefabs are added to the list in numeric order, so stack1Prefab lands at index 0 and
    /// stack21Prefab at index 20.
    /// </summary>
    [SerializeField] public GameObject stack1Prefab;
    [SerializeField] public GameObject stack2Prefab;
    [SerializeField] public GameObject stack3Prefab;
    [SerializeField] public GameObject stack4Prefab;
    [SerializeField] public GameObject stack5Prefab;
    [SerializeField] public GameObject stack6Prefab;
    [SerializeField] public GameObject stack7Prefab;
    [SerializeField] public GameObject stack8Prefab;
    [SerializeField] public GameObject stack9Prefab;
    [SerializeField] public GameObject stack10Prefab;
    [SerializeField] public GameObject stack11Prefab;
    [SerializeField] public GameObject stack12Prefab;
    [SerializeField] public GameObject stack13Prefab;
    [SerializeField] public GameObject stack14Prefab;
    [SerializeField] public GameObject stack15Prefab;
    [SerializeField] public GameObject stack16Prefab;
    [SerializeField] public GameObject stack17Prefab;
    [SerializeField] public GameObject stack18Prefab;
    [SerializeField] public GameObject stack19Prefab;
    [SerializeField] public GameObject stack20Prefab;
    [SerializeField] public GameObject stack21Prefab;

    public override void Awake()
    {
        // Set to true by the first failing step, which stops every later step from running.
        bool fundamentalError = false;

        stackPrefabList = new ArrayList();
        if (stackPrefabList == null)
        {
            Debug.Log("Failed to create stack prefab list");
            fundamentalError = true;
        }
        else
        {
            // A prefab left unassigned in the Inspector is still added, so each prefab keeps its
            // fixed position in the list.
            stackPrefabList.Add(stack1Prefab); stackPrefabList.Add(stack2Prefab);
            stackPrefabList.Add(stack3Prefab);
            stackPrefabList.Add(stack4Prefab); stackPrefabList.Add(stack5Prefab);
            stackPrefabList.Add(stack6Prefab); stackPrefabList.Add(stack7Prefab);
            stackPrefabList.Add(stack8Prefab); stackPrefabList.Add(stack9Prefab);
            stackPrefabList.Add(stack10Prefab); stackPrefabList.Add(stack11Prefab);
            stackPrefabList.Add(stack12Prefab); stackPrefabList.Add(stack13Prefab);
            stackPrefabList.Add(stack14Prefab); stackPrefabList.Add(stack15Prefab);
            stackPrefabList.Add(stack16Prefab); stackPrefabList.Add(stack17Prefab);
            stackPrefabList.Add(stack18Prefab); stackPrefabList.Add(stack19Prefab);
            stackPrefabList.Add(stack20Prefab); stackPrefabList.Add(stack21Prefab);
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
                // Set once here, before any sheet is added.
                theMultiSheetHexMap.MaxRange = 50;
            }
        }

        MHexMap mHexMap = null;

        if (!fundamentalError)
        {
            mHexMap = new MHexMap();


            if (mHexMap == null)
            {
                Debug.Log("Failed to create hex map");
                fundamentalError = true;
            }
            else
            {
                // Initialise returns true on failure, the same convention as the flag.
                fundamentalError = mHexMap.Initialise();

                if (fundamentalError)
                    Debug.Log("Failed to initialise hex map");
                else
                {
                    fundamentalError = mHexMap.Generate3DMap(
                                               stackPrefabList,
                                               hexagonPrefab,
                                               mapPanelObject,
                                               baseObject);
                    if (fundamentalError)
                        Debug.Log("Failed to generate 3D map");
                }

                if (!fundamentalError)
                {
                    // The sheet is added only after 3D generation succeeds.
                    fundamentalError = theMultiSheetHexMap.AddSheet(mHexMap);
                }
            }
        }

        if (!fundamentalError)
        {
            // Runs after the sheet is added, so the multi-sheet map it is given already contains
            // mHexMap. mHexMap is non-null here because the flag is still false.
            fundamentalError =
            mHexMap.GenerateAdjHexLocLists(theMultiSheetHexMap);
        }

        if (!fundamentalError)
        {
            // Ridges are generated last, after the adjacency lists exist.
            fundamentalError =
            mHexMap.GenerateRidges(theMultiSheetHexMap);
        }

    } // Awake

    /// <summary>
    /// Empty override; all setup happens in Awake.
    /// </summary>
    public override void Start()
    {

    } // Start

    public override void Update()
    {

    } // Update
}
