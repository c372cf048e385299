/*
 * Builds the west map scene once, in Awake: it collects the eighteen stack prefabs into an ordered
 * list, creates a multi-sheet map, and then creates, fills and draws one W2WestHexMap sheet. The
 * sheet is then added to the multi-sheet map, and neighbour lists and ridges are resolved through
 * it. Every step returns true on failure, and the shared error flag skips every later step once
 * one fails. The order matters: neighbours and ridges are looked up through the multi-sheet map,
 * so the sheet must already be drawn and added.
 */
using UnityEngine;
using System.Collections;

public class Map2WWest : Map
{
	[SerializeField]
	public GameObject baseObject;
	[SerializeField]
	public GameObject hexagonPrefab;
	[SerializeField]
	public GameObject mapPanelObject;
	[SerializeField]
	public GameObject stack1Prefab;
	[SerializeField]
	public GameObject stack2Prefab;
	[SerializeField]
	public GameObject stack3Prefab;
	[SerializeField]
	public GameObject stack4Prefab;
	[SerializeField]
	public GameObject stack5Prefab;
	[SerializeField]
	public GameObject stack6Prefab;
	[SerializeField]
	public GameObject stack7Prefab;
	[SerializeField]
	public GameObject stack8Prefab;
	[SerializeField]
	public GameObject stack9Prefab;
	[SerializeField]
	public GameObject stack10Prefab;
	[SerializeField]
	public GameObject stack11Prefab;
	[SerializeField]
	public GameObject stack12Prefab;
	[SerializeField]
	public GameObject stack13Prefab;
	[SerializeField]
	public GameObject stack14Prefab;
	[SerializeField]
	public GameObject stack15Prefab;
	[SerializeField]
	public GameObject stack16Prefab;
	[SerializeField]
	public GameObject stack17Prefab;
	[SerializeField]
	public GameObject stack18Prefab;
	
	public override void Awake()
	{
		bool error = false;
		
		// The list order is the index order: stack1Prefab is entry 0. A sheet that picks a prefab
		// by level - 1, as W2SouthWestHexMap does, therefore draws level n with stackNPrefab.
		stackPrefabList = new ArrayList();
		if (stackPrefabList == null) {
			Debug.Log("Failed to create stack prefab list");
			error = true;
		} else {
			stackPrefabList.Add(stack1Prefab);
			stackPrefabList.Add(stack2Prefab);
			stackPrefabList.Add(stack3Prefab);
			stackPrefabList.Add(stack4Prefab);
			stackPrefabList.Add(stack5Prefab);
			stackPrefabList.Add(stack6Prefab);
			stackPrefabList.Add(stack7Prefab);
			stackPrefabList.Add(stack8Prefab);
			stackPrefabList.Add(stack9Prefab);
			stackPrefabList.Add(stack10Prefab);
			stackPrefabList.Add(stack11Prefab);
			stackPrefabList.Add(stack12Prefab);
			stackPrefabList.Add(stack13Prefab);
			stackPrefabList.Add(stack14Prefab);
			stackPrefabList.Add(stack15Prefab);
			stackPrefabList.Add(stack16Prefab);
			stackPrefabList.Add(stack17Prefab);
			stackPrefabList.Add(stack18Prefab);
		}
		
		if (!error) {
			// need to place some hex maps on the global sheet.  Here I create a
			// single hex map with the diynamically generated information

			theMultiSheetHexMap = new MultiSheetHexMap();
			if (theMultiSheetHexMap == null) {
				error = true;
			} else {
				// MaxRange is set before any sheet is added; it is a property of the multi-sheet
				// map and is not read in this file.
				theMultiSheetHexMap.MaxRange = 50;
			}
		}
		
		W2WestHexMap westHexMap = null;
		if (!error) {
			westHexMap = new W2WestHexMap();
			if (westHexMap == null) {
				Debug.Log("Failed to create hex map");
				error = true;
			} else {
				// Initialise must come first, because it fills the location list that
				// Generate3DMap walks.
				if (westHexMap.Initialise()) {
					Debug.Log("Failed to initialise hex map");
					error = true;
				} else {
					if (westHexMap.Generate3DMap(stackPrefabList,
					                            hexagonPrefab,
					                            mapPanelObject,
					                            baseObject)) {
						Debug.Log("Failed to generate 3D map");
						error = true;
					}
				}
				if (!error) {
					// The sheet joins the multi-sheet map only after its faces exist, so later
					// lookups through the multi-sheet map can reach them.
					if (theMultiSheetHexMap.AddSheet(westHexMap)) {
						error = true;
					}
				}
			}
		}

		if (!error) {
			// westHexMap is non-null here, because error stays false only when the sheet was
			// created.
			if (westHexMap.GenerateAdjHexLocLists(theMultiSheetHexMap)) {
				error = true;
			}
		}

		if (!error) {
			if (westHexMap.GenerateRidges(theMultiSheetHexMap)) {
				error = true;
			}
		}

	}  // end of Awake()

	// Use this for initialization
	public override void Start ()
	{
	
	}  // end of Start()
	
	// Update is called once per frame
	public override void Update ()
	{

	}  // end of Update()

}  // end of class Map2WWest
