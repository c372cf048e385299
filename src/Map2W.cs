/*
 * Builds a four-sheet hex map from the WW, WSW, 3WN and 3WS sheets when the component wakes, then
 * stitches the sheets into one connected grid. Awake creates each sheet, registers it in a shared
 * MultiSheetHexMap, deletes unwanted hexes, and places WSW, 3WN and 3WS relative to WW by matching
 * one hex on each. It then generates the 3D objects, links neighbours within each sheet, links
 * neighbours across each seam, and builds ridges last. Each step's bool result is treated as an
 * error flag, and once that flag is true every later step is skipped. The five join methods look
 * hexes up by sheet id, column and row through the shared map and write two-way face links.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Fills the inherited stackPrefabList and theMultiSheetHexMap in Awake, and the join methods read
/// the latter.
/// </summary>
public class Map2W : Map
{
    /// <summary>
    /// The same hexagon prefab is handed to every sheet's Generate3DMap call.
    /// </summary>
    [SerializeField] public GameObject hexagonPrefab;
    /// <summary>
    /// Base and panel objects are paired with sheets in Awake: WW and 3WN are given a panel object,
    /// while WSW and 3WS are passed null for the panel.
    /// </summary>
    [SerializeField] public GameObject baseObject3WN;
    [SerializeField] public GameObject mapPanelObject3WN;
    [SerializeField] public GameObject baseObject3WS;
    [SerializeField] public GameObject baseObject2W_West;
    [SerializeField] public GameObject mapPanelObject2W_West;
    [SerializeField] public GameObject baseObject2W_SouthWest;
    /// <summary>
    /// Added to stackPrefabList in numeric order, so stack1Prefab sits at index 0 and stack18Prefab
    /// at index 17; the one list is shared by all four sheets.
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

    /// <summary>
    /// Runs the whole build in one fixed order. errorOccurred becomes true once anything fails, and
    /// every later block checks it first, so a failure leaves the remaining sheets unbuilt or
    /// unlinked, with a log line only where one is written and no exception raised.
    /// </summary>
    public override void Awake()
    {
        bool errorOccurred = false;

        stackPrefabList = new ArrayList();
        if (stackPrefabList == null)
        {
            Debug.Log("Failed to create stack prefab list");
            errorOccurred = true;
        }
        else
        {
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

        if (errorOccurred == false)
        {
            // The combined map that every sheet is added to and that the join methods query by
            // sheet id.
            theMultiSheetHexMap = new MultiSheetHexMap();
            if (theMultiSheetHexMap == null)
            {
                errorOccurred = true;
            }
            else
            {
                theMultiSheetHexMap.MaxRange = 120;  // Allow for infantry that marched from 18 to 28 hexes (2L + 2W maps)
            }
        }

        // 2W_West
        W2WestHexMap theW2wHexMap = null;
        if (errorOccurred == false)
        {
            theW2wHexMap = new W2WestHexMap();
            if (theW2wHexMap == null)
            {
                Debug.Log("Failed to create hex map");
                errorOccurred = true;
            }
            else
            {
                // The id strings set here are the keys the join methods pass to
                // GetHexFaceInterface, so renaming one means changing every matching literal in
                // those methods.
                theW2wHexMap.id = "WW";
                theW2wHexMap.mapXOffset = 0.0f;
                theW2wHexMap.mapZOffset = 0.0f;

                theW2wHexMap.maxRow = 33;  // Same as 3WN for reference hexes to use

                // Initialise's return value is taken directly as the error flag, so true means it
                // failed.
                errorOccurred = theW2wHexMap.Initialise();
                if (errorOccurred == true)
                {
                    Debug.Log("Failed to initialise hex map");
                }
            }
            if (errorOccurred == false)
            {
                // A sheet is registered only after it initialised, and its hexes are removed only
                // after registration.
                errorOccurred = theMultiSheetHexMap.AddSheet(theW2wHexMap);
            }
            // Remove phantom hexes in rows 33 and 34
            for (int column = 17; ((errorOccurred == false) && (column <= 29)); column += 2)
            {
                // Row 33 loses odd columns 17 to 29 (seven hexes) and row 34 loses even columns 16
                // to 30 (eight hexes); the loop condition stops at the first failed removal.
                errorOccurred = theW2wHexMap.RemoveHex(column, 33);
            }
            for (int column = 16; ((errorOccurred == false) && (column <= 30)); column += 2)
            {
                errorOccurred = theW2wHexMap.RemoveHex(column, 34);
            }
        }

        // 2W_SouthWest
        W2SouthWestHexMap theW2swHexMap = null;
        if (errorOccurred == false)
        {
            theW2swHexMap = new W2SouthWestHexMap();
            if (theW2swHexMap == null)
            {
                Debug.Log("Failed to create hex map");
                errorOccurred = true;
            }
            else
            {
                theW2swHexMap.id = "WSW";
                theW2swHexMap.mapXOffset = 0.0f;
                theW2swHexMap.mapZOffset = 0.0f;

                errorOccurred = theW2swHexMap.Initialise();
                if (errorOccurred == true)
                {
                    Debug.Log("Failed to initialise hex map");
                }
            }
            if (errorOccurred == false)
            {
                errorOccurred = theMultiSheetHexMap.AddSheet(theW2swHexMap);
            }
        }

        // 3W_North
        W3NorthHexMap theW3nHexMap = null;
        if (errorOccurred == false)
        {
            theW3nHexMap = new W3NorthHexMap();
            if (theW3nHexMap == null)
            {
                Debug.Log("Failed to create hex map");
                errorOccurred = true;
            }
            else
            {
                theW3nHexMap.id = "3WN";
                theW3nHexMap.mapXOffset = 0.0f;
                theW3nHexMap.mapZOffset = 0.0f;

                // Reference hex positions are given in pixels of the original scan (10142 x 8761).
                // UVs are worked out against that scan size, not the 8192 x 8192 texture. 3WN
                // and 3WS share X values and differ only in Y, about 4299 px apart.
                theW3nHexMap.refHexAXPixelsOffsetOriginal = 6665f;
                theW3nHexMap.refHexAYPixelsOffsetOriginal = 2097f;
                theW3nHexMap.refHexBXPixelsOffsetOriginal = 6778.25f;
                theW3nHexMap.refHexBYPixelsOffsetOriginal = 2031f;
                theW3nHexMap.refHexHeightPixelsOriginal = 130.25f;

                // Pixel size of the texture in use, kept apart from the original scan size set
                // next.
                theW3nHexMap.mapPixelsX = 8192;
                theW3nHexMap.mapPixelsY = 8192;
                theW3nHexMap.mapPixelsXOriginal = 10142;
                theW3nHexMap.mapPixelsYOriginal = 8761;

                errorOccurred = theW3nHexMap.Initialise();
                if (errorOccurred == true)
                {
                    Debug.Log("Failed to initialise hex map");
                }
            }
            if (errorOccurred == false)
            {
                errorOccurred = theMultiSheetHexMap.AddSheet(theW3nHexMap);
            }
            // Remove phantom hexes in column 1 from row 17 onwards
            for (int row = 17; ((errorOccurred == false) && (row <= 33)); row++)
            {
                // Removes column 1 rows 17 to 33, seventeen hexes; rows 1 to 16 of column 1
                // remain, and the 3WN to WW join visits column 1 only at row 16.
                errorOccurred = theW3nHexMap.RemoveHex(1, row);
            }

        }

        // 3W_South
        W3SouthHexMap theW3sHexMap = null;
        if (errorOccurred == false)
        {
            theW3sHexMap = new W3SouthHexMap();
            if (theW3sHexMap == null)
            {
                Debug.Log("Failed to create hex map");
                errorOccurred = true;
            }
            else
            {
                theW3sHexMap.id = "3WS";
                theW3sHexMap.mapXOffset = 0.0f;
                theW3sHexMap.mapZOffset = 0.0f;

                theW3sHexMap.refHexAXPixelsOffsetOriginal = 6665f;
                theW3sHexMap.refHexAYPixelsOffsetOriginal = 6396f;
                theW3sHexMap.refHexBXPixelsOffsetOriginal = 6778.25f;
                theW3sHexMap.refHexBYPixelsOffsetOriginal = 6331f;
                theW3sHexMap.refHexHeightPixelsOriginal = 130.25f;

                theW3sHexMap.mapPixelsX = 8192;
                theW3sHexMap.mapPixelsY = 8192;
                theW3sHexMap.mapPixelsXOriginal = 10142;
                theW3sHexMap.mapPixelsYOriginal = 8761;

                errorOccurred = theW3sHexMap.Initialise();
                if (errorOccurred == true)
                {
                    Debug.Log("Failed to initialise hex map");
                }
            }
            if (errorOccurred == false)
            {
                errorOccurred = theMultiSheetHexMap.AddSheet(theW3sHexMap);
            }
            // Remove phantom hexes in column 1
            for (int row = 1; ((errorOccurred == false) && (row <= 33)); row++)
            {
                // Removes all 33 hexes of column 1, rows 1 to 33.
                errorOccurred = theW3sHexMap.RemoveHex(1, row);
            }
        }

        // Calculate the map offsets to position sheets in their correct locations.
        // This assumes that the four thumbnail location images are all pixel perfect
        // aligns to a real map located next to it.
        //
        // Sheet 2WSW and 2WW refHex 1105 are aligned
        // Sheet 3WN and 2WW refHex 1633 are aligned
        // Sheet 3WN and 2WSW refHex 1117 are aligned
        // Sheet 3WS and 2WW refHex 1633 are aligned
        // Hex z coordinates increase with decreasing row id
        // Hex x coordinates increase with decreasing column id
        //

        if (errorOccurred == false)
        {
            // WW keeps zero offsets and is the fixed frame. Each other sheet's offset is the
            // WW-relative position of the matching hex minus that hex's position on its own sheet,
            // so the two land on the same spot. Example: if WW column 16 row 34 lies at x 10, z
            // -20 and WSW column 5 row 1 lies at x 2, z 3 on its own sheet, WSW gets offsets 8 and
            // -23.
            float relX1105 = 0.0f;
            // CalcRelativeCoordForHex takes column, then row, and writes z before x, so the ref
            // arguments below are passed in z, x order.
            float relZ1105 = 0.0f;
            // Work out the Map Offsets for Sheet 2WSW to position 1105 relative to the WSW Sheet origin at zero, zero
            errorOccurred = theW2swHexMap.CalcRelativeCoordForHex(5, 1, ref relZ1105, ref relX1105);

            // The first call assigns the flag and later ones OR into it, so any failed calculation
            // leaves it true; the offsets are still written in this block, but every stage after
            // it is skipped.
            float fourW2837X = 0.0f;
            float fourW2837Z = 0.0f;
            // Work out the origin of Hex 2837 relative to the 2WW Sheet origin at zero, zero
            errorOccurred |= theW2wHexMap.CalcRelativeCoordForHex(16, 34, ref fourW2837Z, ref fourW2837X);

            // Sheet 2WW is the reference for sheet 2WSW, so we just use the relative origin to locate the sheet
            theW2swHexMap.mapXOffset = fourW2837X - relX1105;
            theW2swHexMap.mapZOffset = fourW2837Z - relZ1105;

            float relX1717 = 0.0f;
            float relZ1717 = 0.0f;
            // Work out the Map Offsets for Hex 1717 relative to the 3WN Sheet origin at zero, zero
            errorOccurred |= theW3nHexMap.CalcRelativeCoordForHex(1, 17, ref relZ1717, ref relX1717);

            float threeW1533X = 0.0f;
            float threeW1533Z = 0.0f;
            // Work out the origin of Hex 1533 relative to the 2WW Sheet origin at zero, zero
            errorOccurred |= theW2wHexMap.CalcRelativeCoordForHex(30, 1, ref threeW1533Z, ref threeW1533X);

            // 3WN column 1 row 17 is placed onto the position of WW column 30 row 1.
            theW3nHexMap.mapXOffset = threeW1533X - relX1717;
            theW3nHexMap.mapZOffset = threeW1533Z - relZ1717;

            float relX1101 = 0.0f;
            float relZ1101 = 0.0f;
            // Work out the Map Offsets for Hex 1101 relative to the 3WS Sheet origin at zero, zero
            errorOccurred |= theW3sHexMap.CalcRelativeCoordForHex(1, 1, ref relZ1101, ref relX1101);

            // 3WS column 1 row 1 is placed onto WW column 30 row 18, seventeen rows below the row
            // used for the 3WN anchor.
            float fourW1633X = 0.0f;
            float fourW1633Z = 0.0f;
            // Work out the origin of Hex 1633 relative to the 2WW Sheet origin at zero, zero
            errorOccurred |= theW2wHexMap.CalcRelativeCoordForHex(30, 18, ref fourW1633Z, ref fourW1633X);

            // Sheet 2WW is the reference for sheet 3WS, so we just use the relative origin to locate the sheet
            theW3sHexMap.mapXOffset = fourW1633X - relX1101;
            theW3sHexMap.mapZOffset = fourW1633Z - relZ1101;

        }

        // All offsets above are set before any sheet is generated; WSW and 3WS are passed null
        // where WW and 3WN get a panel object.
        if (errorOccurred == false)
        {
            errorOccurred = theW2wHexMap.Generate3DMap(stackPrefabList, hexagonPrefab, mapPanelObject2W_West, baseObject2W_West);
            if (errorOccurred == true)
            {
                Debug.Log("Failed to generate 3D map");
            }
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW2swHexMap.Generate3DMap(stackPrefabList, hexagonPrefab, null, baseObject2W_SouthWest);
            if (errorOccurred == true)
            {
                Debug.Log("Failed to generate 3D map");
            }
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW3nHexMap.Generate3DMap(stackPrefabList, hexagonPrefab, mapPanelObject3WN, baseObject3WN);
            if (errorOccurred == true)
            {
                Debug.Log("Failed to generate 3D map");
            }
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW3sHexMap.Generate3DMap(stackPrefabList, hexagonPrefab, null, baseObject3WS);
            if (errorOccurred == true)
            {
                Debug.Log("Failed to generate 3D map");
            }
        }

        // Generate the within sheet hex links
        if (errorOccurred == false)
        {
            // Within-sheet links come first; the join methods below skip every face whose
            // neighbour is on the same sheet and only add the seam links.
            errorOccurred = theW2wHexMap.GenerateAdjHexLocLists(theMultiSheetHexMap);
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW2swHexMap.GenerateAdjHexLocLists(theMultiSheetHexMap);
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW3nHexMap.GenerateAdjHexLocLists(theMultiSheetHexMap);
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW3sHexMap.GenerateAdjHexLocLists(theMultiSheetHexMap);
        }

        // Generate the inter sheet hex links
        if (errorOccurred == false)
        {
            // The join methods look neighbours up through theMultiSheetHexMap, so they run only
            // after all four sheets are registered and generated. None of them ever sets its error
            // flag, so each returns false and this chain always goes on to the ridges.
            errorOccurred = Generate3WNto3WSJoinHexLocAdjacencies();
        }
        if (errorOccurred == false)
        {
            errorOccurred = Generate3WNtoWWJoinHexLocAdjacencies();
        }
        if (errorOccurred == false)
        {
            errorOccurred = GenerateWWtoWSWJoinHexLocAdjacencies();
        }
        if (errorOccurred == false)
        {
            errorOccurred = Generate3WStoWSWJoinHexLocAdjacencies();
        }
        if (errorOccurred == false)
        {
            errorOccurred = Generate3WStoWWJoinHexLocAdjacencies();
        }

        // Generate the ridges
        if (errorOccurred == false)
        {
            // Ridges are built last, once every within-sheet and seam link exists.
            errorOccurred = theW2wHexMap.GenerateRidges(theMultiSheetHexMap);
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW2swHexMap.GenerateRidges(theMultiSheetHexMap);
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW3nHexMap.GenerateRidges(theMultiSheetHexMap);
        }
        if (errorOccurred == false)
        {
            errorOccurred = theW3sHexMap.GenerateRidges(theMultiSheetHexMap);
        }
    }

    /// <summary>
    /// Empty; all setup happens in Awake.
    /// </summary>
    public override void Start()
    {

    }

    // Update is called once per frame
    public override void Update()
    {

    }

    /// <summary>
    /// Walks row 1 of 3WS, columns 1 to 59, and links each hex to the 3WN hexes across the seam in
    /// 3WN row 33. Even columns use the first tables, with one cross-seam face, face 1, reaching
    /// the same column in row 33; odd columns use the Alt tables, where faces 1, 2 and 6 reach row
    /// 33 at columns col, col+1 and col-1.
    /// </summary>
    public bool Generate3WNto3WSJoinHexLocAdjacencies()
    {
        // Generate the 3WN to 3WS hex adjacency links
        // 3WS has no null hexes, so we can assume all the hexes exist.

        bool errorOccurred = false;

        // Entry i describes face i+1: the sheet holding that neighbour, then the column and row
        // deltas from this hex. Entries naming 3WS are skipped, because those links already exist.
        string[] sheetID = { "3WN", "3WS", "3WS", "3WS", "3WS", "3WS"};
        int[] columnDelta = { 0, 1, 1, 0, -1, -1 };
        int[] rowDelta = { 32, 0, 1, 1, 1, 0 };

        string[] sheetIDAlt = { "3WN", "3WN", "3WS", "3WS", "3WS", "3WN" };
        int[] columnDeltaAlt = { 0, 1, 1, 0, -1, -1 };
        int[] rowDeltaAlt = { 32, 32, 0, 1, 0, 32 };

        for (int col = 1; col <= 59; col++)
        {
            HexLocation hex3WS = null;
            HexFaceInterface hexInterface = theMultiSheetHexMap.GetHexFaceInterface("3WS", col, 1);
            if (hexInterface != null)
            {
                hex3WS = hexInterface.hexLoc;
            }

            if (hex3WS != null)
            {
                string[] sheet = sheetID;
                int[] column = columnDelta;
                int[] rowD = rowDelta;
                // Column parity picks the table, since the row deltas to neighbours differ between
                // odd and even columns.
                if (hex3WS.column % 2 != 0)
                {
                    sheet = sheetIDAlt;
                    column = columnDeltaAlt;
                    rowD = rowDeltaAlt;
                }
                for (int linkInd = 0; linkInd < 6; linkInd++)
                {
                    string adjSheetStr = sheet[linkInd];
                    // Example: 3WS column 5 row 1 is odd, so face 2 (linkInd 1) maps to 3WN column
                    // 6, row 1 + 32 = 33.
                    int adjColumn = hex3WS.column + column[linkInd];
                    int adjRow = hex3WS.row + rowD[linkInd];

                    HexLocation hexAdj = null;
                    if (adjSheetStr != "3WS")
                    {
                        // Any lookup that yields no interface or no location is skipped without
                        // error.
                        hexInterface = theMultiSheetHexMap.GetHexFaceInterface(adjSheetStr, adjColumn, adjRow);
                        if (hexInterface != null)
                        {
                            hexAdj = hexInterface.hexLoc;
                        }

                        if (hexAdj != null)
                        {
                            // The neighbour gets the opposite face, three further round and
                            // wrapped into 1 to 6: linkInd 0 gives face 1 here and face 4 there,
                            // and linkInd 4 gives face 5 here and 8 - 6 = 2 there.
                            int faceId = linkInd + 1 + 3;
                            if (faceId > 6)
                            {
                                faceId -= 6;
                            }

                            // Both directions are written, so each seam pair ends up linked on
                            // matching opposite faces.
                            hexAdj.SetAdjHexLocForFace(hex3WS, faceId);
                            hex3WS.SetAdjHexLocForFace(hexAdj, linkInd + 1);
                        }
                    }
                }
            }
        }

        return errorOccurred;
    }

    /// <summary>
    /// Links the west edge of 3WN to WW column 30. Pass 1 visits only column 1 row 16, as rows 17
    /// to 33 of column 1 were removed in Awake; pass 2 visits column 2 rows 16 to 33. Column 1 is
    /// odd and uses the Alt tables, whose faces 4, 5 and 6 point at WW; column 2 is even and uses
    /// faces 5 and 6.
    /// </summary>
    public bool Generate3WNtoWWJoinHexLocAdjacencies()
    {
        // Generate the 3WN to WW hex adjacency links
        // 3WN and WW both have null hexes, so we cannot assume that all adjacent hex locations exist.

        bool errorOccurred = false;

        string[] sheetID = { "3WN", "3WN", "3WN", "3WN", "WW", "WW" };
        // Example: 3WN column 2 row 20 is even, so face 5 looks up WW column 30 row 5 and face 6
        // WW column 30 row 4, and those WW hexes get faces 2 and 3.
        int[] columnDelta = { 0, 1, 1, 0, 28, 28 };
        int[] rowDelta = { -1, 0, 1, 1, -15, -16 };

        string[] sheetIDAlt = { "3WN", "3WN", "3WN", "WW", "WW", "WW" };
        // For 3WN column 1 row 16, face 4 reaches WW column 30 row 1, the hex Awake aligned with
        // 3WN column 1 row 17; faces 5 and 6 look up WW column 29 at rows 0 and -1.
        int[] columnDeltaAlt = { 0, 1, 1, 29, 28, 28 };
        int[] rowDeltaAlt = { -1, -1, 0, -15, -16, -17 };

        for (int loop = 1; loop <= 2; loop++)
        {
            // Two cycles here, one for hexes at column 1, another for hexes at column 2
            int startRow = 0, endRow = 0;
            if (loop == 1)
            {
                startRow = 16;
                endRow = 16;
            }
            else if (loop == 2)
            {
                startRow = 16;
                endRow = 33;
            }
            for (int row = startRow; row <= endRow; row++)
            {
                HexLocation hex3WN = null;
                HexFaceInterface hexInterface = theMultiSheetHexMap.GetHexFaceInterface("3WN", loop, row);
                if (hexInterface != null)
                {
                    hex3WN = hexInterface.hexLoc;
                }

                if (hex3WN != null)
                {
                    string[] sheet = sheetID;
                    int[] column = columnDelta;
                    int[] rowD = rowDelta;
                    if (hex3WN.column % 2 != 0)
                    {
                        sheet = sheetIDAlt;
                        column = columnDeltaAlt;
                        rowD = rowDeltaAlt;
                    }
                    for (int linkInd = 0; linkInd < 6; linkInd++)
                    {
                        string adjSheetStr = sheet[linkInd];
                        int adjColumn = hex3WN.column + column[linkInd];
                        int adjRow = hex3WN.row + rowD[linkInd];

                        HexLocation hexAdj = null;
                        if (adjSheetStr != "3WN")
                        {
                            hexInterface = theMultiSheetHexMap.GetHexFaceInterface(adjSheetStr, adjColumn, adjRow);
                            if (hexInterface != null)
                            {
                                hexAdj = hexInterface.hexLoc;
                            }

                            if (hexAdj != null)
                            {
                                int faceId = linkInd + 1 + 3;
                                if (faceId > 6)
                                {
                                    faceId -= 6;
                                }

                                hexAdj.SetAdjHexLocForFace(hex3WN, faceId);
                                hex3WN.SetAdjHexLocForFace(hexAdj, linkInd + 1);
                            }
                        }
                    }
                }
            }
        }
        return errorOccurred;
    }
    /// <summary>
    /// Walks row 1 of WSW, columns 5 to 19, and links it to the bottom rows of WW. Even columns
    /// have three faces (1, 2 and 6) into WW and odd columns only face 1; the other faces stay on
    /// WSW and are skipped.
    /// </summary>
    public bool GenerateWWtoWSWJoinHexLocAdjacencies()
    {
        // Generate the WW to WSW hex adjacency links
        // WW and WSW both have null hexes, so we cannot assume that all adjacent hex locations exist.

        bool errorOccurred = false;

        string[] sheetID = { "WW", "WW", "WSW", "WSW", "WSW", "WW" };
        // Example: WSW column 6 row 1 reaches WW column 17 row 32, column 18 row 33 and column 16
        // row 33 on faces 1, 2 and 6.
        int[] columnDelta = { 11, 12, 1, 0, -1, 10 };
        int[] rowDelta = { 31, 32, 0, 1, 0, 32 };

        string[] sheetIDAlt = { "WW", "WSW", "WSW", "WSW", "WSW", "WSW" };
        // Example: WSW column 5 row 1 is odd, so face 1 reaches WW column 16 row 33.
        int[] columnDeltaAlt = { 11, 1, 1, 0, -1, -1 };
        int[] rowDeltaAlt = { 32, 0, 1, 1, 1, 0 };

        for (int col = 5; col <= 19; col++)
        {
            HexLocation hexWSW = null;
            HexFaceInterface hexInterface = theMultiSheetHexMap.GetHexFaceInterface("WSW", col, 1);
            if (hexInterface != null)
            {
                hexWSW = hexInterface.hexLoc;
            }

            if (hexWSW != null)
            {
                string[] sheet = sheetID;
                int[] column = columnDelta;
                int[] rowD = rowDelta;
                if (hexWSW.column % 2 != 0)
                {
                    sheet = sheetIDAlt;
                    column = columnDeltaAlt;
                    rowD = rowDeltaAlt;
                }
                for (int linkInd = 0; linkInd < 6; linkInd++)
                {
                    string adjSheetStr = sheet[linkInd];
                    int adjColumn = hexWSW.column + column[linkInd];
                    int adjRow = hexWSW.row + rowD[linkInd];

                    HexLocation hexAdj = null;
                    if (adjSheetStr != "WSW")
                    {
                        hexInterface = theMultiSheetHexMap.GetHexFaceInterface(adjSheetStr, adjColumn, adjRow);
                        if (hexInterface != null)
                        {
                            hexAdj = hexInterface.hexLoc;
                        }

                        if (hexAdj != null)
                        {
                            int faceId = linkInd + 1 + 3;
                            if (faceId > 6)
                            {
                                faceId -= 6;
                            }

                            hexAdj.SetAdjHexLocForFace(hexWSW, faceId);
                            hexWSW.SetAdjHexLocForFace(hexAdj, linkInd + 1);
                        }
                    }
                }
            }
        }

        // Handling the discontinuity at Hex 1511 being represented as an SheetHex on the WW sheet as Hex 1533

        // Hexes on WSW sheet
        if (errorOccurred == false)
        {
            // The odd-column table sends face 6 of WSW column 5 back to WSW, so the loop never
            // links it; this block joins it by hand to WW column 15 row 33, face 6 to face 3, the
            // same opposite-face pairing the loop uses.
            HexLocation hexWSW = null;
            HexFaceInterface hexInterface = theMultiSheetHexMap.GetHexFaceInterface("WSW", 5, 1);
            if (hexInterface != null)
            {
                hexWSW = hexInterface.hexLoc;
            }
            if (hexWSW != null)
            {
                HexLocation hexWW = null;
                hexInterface = theMultiSheetHexMap.GetHexFaceInterface("WW", 15, 33);
                if (hexInterface != null)
                {
                    hexWW = hexInterface.hexLoc;
                }

                if (hexWW != null)
                {
                    hexWW.SetAdjHexLocForFace(hexWSW, 3);
                    hexWSW.SetAdjHexLocForFace(hexWW, 6);
                }

            }
        }

        return errorOccurred;
    }

    /// <summary>
    /// Links WSW column 19, rows 1 to 17, to 3WS column 2. One table serves every row because the
    /// column is fixed; faces 2 and 3 reach 3WS column 2 at rows row+15 and row+16, and those 3WS
    /// hexes take faces 5 and 6. Example: WSW row 1 reaches 3WS rows 16 and 17, and WSW row 17
    /// reaches rows 32 and 33.
    /// </summary>
    public bool Generate3WStoWSWJoinHexLocAdjacencies()
    {
        // Generate the 3WS to WSW hex adjacency links
        // 3WS has no null hexes, so we can assume all the hexes exist.

        bool errorOccurred = false;

        string[] sheetID = { "WSW", "3WS", "3WS", "WSW", "WSW", "WSW" };
        int[] columnDelta = { 0, -17, -17, 0, -1, -1 };
        int[] rowDelta = { -1, 15, 16, 1, 1, 0 };

        for (int row = 1; row <= 17; row++)
        {
            HexLocation hexWSW = null;
            HexFaceInterface hexInterface = theMultiSheetHexMap.GetHexFaceInterface("WSW", 19, row);
            if (hexInterface != null)
            {
                hexWSW = hexInterface.hexLoc;
            }

            if (hexWSW != null)
            {
                string[] sheet = sheetID;
                int[] column = columnDelta;
                int[] rowD = rowDelta;
                for (int linkInd = 0; linkInd < 6; linkInd++)
                {
                    string adjSheetStr = sheet[linkInd];
                    int adjColumn = hexWSW.column + column[linkInd];
                    int adjRow = hexWSW.row + rowD[linkInd];

                    HexLocation hexAdj = null;
                    if (adjSheetStr != "WSW")
                    {
                        hexInterface = theMultiSheetHexMap.GetHexFaceInterface(adjSheetStr, adjColumn, adjRow);
                        if (hexInterface != null)
                        {
                            hexAdj = hexInterface.hexLoc;
                        }

                        if (hexAdj != null)
                        {
                            int faceId = linkInd + 1 + 3;
                            if (faceId > 6)
                            {
                                faceId -= 6;
                            }

                            hexAdj.SetAdjHexLocForFace(hexWSW, faceId);
                            hexWSW.SetAdjHexLocForFace(hexAdj, linkInd + 1);
                        }
                    }
                }
            }
        }

        return errorOccurred;
    }

    /// <summary>
    /// Links WW column 30, rows 18 to 33, to 3WS column 2 with one table, as the column is fixed.
    /// Faces 2 and 3 reach 3WS column 2 at rows row-18 and row-17: WW row 18 gives rows 0 and 1,
    /// and WW row 33 gives rows 15 and 16. With the WSW seam, 3WS column 2 row 16 takes face 6 from
    /// WW row 33 and face 5 from WSW row 1.
    /// </summary>
    public bool Generate3WStoWWJoinHexLocAdjacencies()
    {
        // Generate the 3WS to WW hex adjacency links
        // WW has no null hexes in column 30, so we can assume all the hexes exist.
        // But 3WS has null hexes, so we cannot assume that all adjacent hex locations exist.

        bool errorOccurred = false;

        string[] sheetID = { "WW", "3WS", "3WS", "WW", "WW", "WW" };
        int[] columnDelta = { 0, -28, -28, 0, -1, -1 };
        int[] rowDelta = { -1, -18, -17, 1, 0, -1 };

        for (int row = 18; row <= 33; row++)
        {
            HexLocation hexWW = null;
            HexFaceInterface hexInterface = theMultiSheetHexMap.GetHexFaceInterface("WW", 30, row);
            if (hexInterface != null)
            {
                hexWW = hexInterface.hexLoc;
            }

            if (hexWW != null)
            {
                string[] sheet = sheetID;
                int[] column = columnDelta;
                int[] rowD = rowDelta;
                for (int linkInd = 0; linkInd < 6; linkInd++)
                {
                    string adjSheetStr = sheet[linkInd];
                    int adjColumn = hexWW.column + column[linkInd];
                    int adjRow = hexWW.row + rowD[linkInd];

                    HexLocation hexAdj = null;
                    if (adjSheetStr != "WW")
                    {
                        hexInterface = theMultiSheetHexMap.GetHexFaceInterface(adjSheetStr, adjColumn, adjRow);
                        if (hexInterface != null)
                        {
                            hexAdj = hexInterface.hexLoc;
                        }

                        if (hexAdj != null)
                        {
                            int faceId = linkInd + 1 + 3;
                            if (faceId > 6)
                            {
                                faceId -= 6;
                            }

                            hexAdj.SetAdjHexLocForFace(hexWW, faceId);
                            hexWW.SetAdjHexLocForFace(hexAdj, linkInd + 1);
                        }
                    }
                }
            }
        }
        return errorOccurred;
    }




}
