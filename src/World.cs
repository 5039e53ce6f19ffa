/*
 * Keeps the building lot as static state: an isometric grid of pooled ground tiles, an occupancy
 * table of buildings, and the surrounding grass, road, fence and billboard tiles. Init must run
 * first because it caches the scene objects, the per-tile offsets and the lists that every other
 * method uses. Load reads World.dat into the size and style fields and then calls CreateArea,
 * which builds every tile from those fields. EnlargeArea returns everything to the pools and
 * rebuilds the lot one row and one column larger, keeping the occupancy. ShowArea, MoveArea and
 * HideArea drive the coloured footprint preview while a building is being placed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class World
{
    public static GameObject mWorld = null;
    public static GameObject mMain = null;
    public static GameObject mGround = null;
    public static GameObject mGroundInfo = null;
    public static GameObject mGrass = null;
    public static GameObject mStatus = null;
    public static GameObject mBuildings = null;
    public static GameObject mFence = null;
    public static GameObject mPlants = null;
    public static GameObject mBillboards = null;
    public static GameObject mLimitUp = null;
    public static GameObject mLimitDown = null;
    public static GameObject mLimitLeft = null;
    public static GameObject mLimitRight = null;
    /// <summary>
    /// Starting lot size; the enlargement count is measured as mRows minus mBaseRows.
    /// </summary>
    public static int mBaseRows = 9;
    public static int mBaseCols = 9;
    public static int mRows = mBaseRows;
    public static int mCols = mBaseCols;
    /// <summary>
    /// Width of the band of road and grass tiles laid outside the lot on each side, in rows and
    /// columns.
    /// </summary>
    public static int mRowsMax = 20;
    public static int mColsMax = 20;
    /// <summary>
    /// Occupancy grid indexed [row, col]: each cell holds the building that covers it, or null when
    /// the cell is free.
    /// </summary>
    public static Building[,] mArea = null;
    /// <summary>
    /// Ground tile object for each lot cell, used to look up cell positions and to map a clicked
    /// tile back to its row and column.
    /// </summary>
    public static GameObject[,] mAreaGround = null;
    /// <summary>
    /// Footprint preview tiles, filled by ShowArea in row-major order so MoveArea can walk them
    /// with one running index.
    /// </summary>
    public static List<GameObject> mAreaStatus = null;
    /// <summary>
    /// PolygonInput of every lot tile, collected in CreateGround and emptied at the start of each
    /// CreateArea.
    /// </summary>
    public static List<PolygonInput> mGroundInputs = null;
    /// <summary>
    /// Polygon on the World object that CreateArea reshapes to the lot diamond; it is used to hide
    /// plants that fall inside the lot.
    /// </summary>
    private static PolygonInput mGroundInput = null;
    /// <summary>
    /// Screen step between neighbouring cells, equal to half a tile's width (X) and half its height
    /// (Y).
    /// </summary>
    public static float mOffsetX = 0.0f;
    public static float mOffsetY = 0.0f;
    /// <summary>
    /// Whether the previewed footprint is free; MoveArea only swaps textures when this value
    /// changes.
    /// </summary>
    public static bool mCanMove = true;
    /// <summary>
    /// Row of the lot's gate on column 0; rows mEntry and mEntry + 1 hold the gate tiles.
    /// </summary>
    public static int mEntry = 3;
    /// <summary>
    /// Column outside the lot that carries the street.
    /// </summary>
    public static int mStreet = -2;
    public static int mBillboardsCount = 0;
    /// <summary>
    /// How many billboard slots the current lot size allows: (mRows / 3) + (mCols / 3), which is 6
    /// for a 9 by 9 lot.
    /// </summary>
    public static int mBillboardsMax = 0;
    public static GroundState mGroundType = GroundState.Concrete;
    public static FenceState mFenceType = FenceState.Fence1;
    /// <summary>
    /// Lane endpoints and the gate point on the street, recomputed by every CreateArea because cell
    /// positions depend on mCols.
    /// </summary>
    public static Vector3 mStreetDownBegin = Vector3.zero;
    public static Vector3 mStreetDownEnd = Vector3.zero;
    public static Vector3 mStreetUpBegin = Vector3.zero;
    public static Vector3 mStreetUpEnd = Vector3.zero;
    public static Vector3 mStreetEntry = Vector3.zero;
    public static Texture2D mGroundFree = null;
    public static Texture2D mGroundOccupied = null;
    private static List<GameObject> mGroundList = null;
    private static List<GameObject> mGroundInfoList = null;
    private static List<GameObject> mGrassList = null;
    private static List<Plant> mPlantsList = null;
    public static List<SpriteRenderer> mFenceList = null;

    /// <summary>
    /// Finds the scene objects by absolute path, so the World hierarchy must exist before this
    /// call.
    /// </summary>
    public static void Init()
    {
        // Every game starts from the base lot, so a player without World.dat doesn't keep the last one's.
        mRows = mBaseRows;
        mCols = mBaseCols;
        mBillboardsCount = 0;
        mGroundType = GroundState.Concrete;
        mFenceType = FenceState.Fence1;
        mWorld = GameObject.Find("/World");
        mMain = GameObject.Find("/World/Terrain");
        mGround = GameObject.Find("/World/Terrain/Ground");
        mGrass = GameObject.Find("/World/Terrain/Grass");
        mGroundInfo = GameObject.Find("/World/Terrain/GroundInfo");
        mStatus = GameObject.Find("/World/Terrain/Status");
        mBuildings = GameObject.Find("/World/Buildings");
        mFence = GameObject.Find("/World/Terrain/Fence");
        mPlants = GameObject.Find("/World/Terrain/Plants");
        mBillboards = GameObject.Find("/World/Terrain/Billboards");
        mLimitUp = GameObject.Find("/World/Limit/Up");
        mLimitDown = GameObject.Find("/World/Limit/Down");
        mLimitLeft = GameObject.Find("/World/Limit/Left");
        mLimitRight = GameObject.Find("/World/Limit/Right");
        mGroundFree = Resources.Load("Textures/GroundFree") as Texture2D;
        mGroundOccupied = Resources.Load("Textures/GroundOccupied") as Texture2D;
        mAreaStatus = new List<GameObject>();
        mGroundInputs = new List<PolygonInput>();
        mGroundInput = mWorld.GetComponent<PolygonInput>();
        mGroundList = new List<GameObject>();
        mGroundInfoList = new List<GameObject>();
        mGrassList = new List<GameObject>();
        mPlantsList = new List<Plant>();
        mFenceList = new List<SpriteRenderer>();
        // The tile step comes from the ground prefab mesh: half the x distance between vertices 1
        // and 3, and half the y distance between vertices 0 and 2.
        Mesh meshGround = Content.mPrefabGround.GetComponent<MeshFilter>().sharedMesh;
        Vector3[] verticesGround = meshGround.vertices;
        mOffsetX = Mathf.Abs(verticesGround[1].x - verticesGround[3].x) * 0.5f;
        mOffsetY = Mathf.Abs(verticesGround[0].y - verticesGround[2].y) * 0.5f;
        // The preview starts hidden; mAreaStatus is still empty here, so HideArea only deactivates
        // the two parents.
        HideArea();
    }

    /// <summary>
    /// Places one pooled status tile on each cell of the building's footprint, starting from its
    /// mRow, mCol. All tiles begin with the free texture, and mCanMove is set to match.
    /// </summary>
    public static void ShowArea(Building building)
    {
        mGroundInfo.SetActive(true);
        mStatus.SetActive(true);
        mAreaStatus.Clear();
        // Cells are visited row by row and then column by column; MoveArea depends on this order.
        for (int rows = building.mRow; rows < building.mRow + building.mData.mRows; rows++)
        {
            for (int cols = building.mCol; cols < building.mCol + building.mData.mCols; cols++)
            {
                GameObject statusGround = PoolManager.CreateGroundStatus(mStatus.transform);
                statusGround.transform.localPosition = mAreaGround[rows, cols].transform.localPosition;
                mAreaStatus.Add(statusGround);
            }
        }
        SetMoveArea(mGroundFree);
        mCanMove = true;
    }

    /// <summary>
    /// Moves the preview tiles to the building's current footprint and checks whether any covered
    /// cell belongs to another building. The footprint must lie inside the grid and have the same
    /// size as when ShowArea ran, because the running index reuses its list.
    /// </summary>
    public static void MoveArea(Building building)
    {
        bool isMove = true;
        int i = 0;
        for (int rows = building.mRow; rows < building.mRow + building.mData.mRows; rows++)
        {
            for (int cols = building.mCol; cols < building.mCol + building.mData.mCols; cols++)
            {
                mAreaStatus[i++].transform.localPosition = mAreaGround[rows, cols].transform.localPosition;
                // Cells held by the building itself still count as free, so a building can be
                // nudged over its own old spot.
                if ((mArea[rows, cols] != null) && (mArea[rows, cols] != building))
                {
                    isMove = false;
                }
            }
        }
        // The texture is only reassigned when the free or occupied state flips, not on every move.
        if (mCanMove != isMove)
        {
            mCanMove = isMove;
            SetMoveArea(mCanMove ? mGroundFree : mGroundOccupied);
        }
    }

    public static void SetMoveArea(Texture2D texture)
    {
        foreach (GameObject status in mAreaStatus)
        {
            status.GetComponent<Renderer>().material.mainTexture = texture;
        }
    }

    /// <summary>
    /// Hands the preview tiles back to the pool; the list itself is emptied by the next ShowArea.
    /// </summary>
    public static void HideArea()
    {
        foreach (GameObject status in mAreaStatus)
        {
            PoolManager.DestroyGroundStatus(status);
        }
        mGroundInfo.SetActive(false);
        mStatus.SetActive(false);
    }

    public static void SetPosition(Building building)
    {
        SetPosition(mAreaGround[building.mRow, building.mCol], building);
    }

    /// <summary>
    /// Snaps a building onto the given tile. If the tile is not in the grid, GetGround leaves row
    /// and col at 0, so the building lands on cell (0, 0).
    /// </summary>
    public static void SetPosition(GameObject ground, Building building)
    {
        int row = 0;
        int col = 0;
        GetGround(ground, ref row, ref col);
        SetPosition(mAreaGround[row, col].transform, building);
    }

    private static void SetPosition(Transform ground, Building building)
    {
        // The building is shifted so its own mGround anchor sits mOffsetY below the tile's centre.
        building.transform.localPosition = new Vector3(ground.localPosition.x - building.mGround.localPosition.x, ground.localPosition.y - mOffsetY - building.mGround.localPosition.y, -0.05f); // Z debe de ser menor que el del suelo ya que es un objeto
    }

    /// <summary>
    /// Marks every cell of the footprint as owned by the building, overwriting whatever was there.
    /// The footprint must fit inside the grid.
    /// </summary>
    public static void Assign(Building building)
    {
        for (int rows = building.mRow; rows < building.mRow + building.mData.mRows; rows++)
        {
            for (int cols = building.mCol; cols < building.mCol + building.mData.mCols; cols++)
            {
                mArea[rows, cols] = building;
            }
        }
    }

    /// <summary>
    /// Scans the whole grid instead of the footprint, so it clears the building even if mRow or
    /// mCol changed after Assign.
    /// </summary>
    public static void ClearAssign(Building building)
    {
        for (int rows = 0; rows < mRows; rows++)
        {
            for (int cols = 0; cols < mCols; cols++)
            {
                if (mArea[rows, cols] == building)
                {
                    mArea[rows, cols] = null;
                }
            }
        }
    }

    /// <summary>
    /// Linear search for the tile's row and column; on a miss, row and col keep the values the
    /// caller passed in and a log line is written.
    /// </summary>
    public static void GetGround(GameObject ground, ref int row, ref int col)
    {
        for (int rows = 0; rows < mRows; rows++)
        {
            for (int cols = 0; cols < mCols; cols++)
            {
                if (mAreaGround[rows, cols] == ground)
                {
                    row = rows;
                    col = cols;
                    return;
                }
            }
        }
        Debug.Log("Not found: " + row + "|" + col + "|" + (ground != null ? ground.name : "null"));
    }

    /// <summary>
    /// Returns the free rows by cols block whose top-left cell is closest to the centring position,
    /// measured as the sum of row and column distances. For example, with mRows 9 and rows 2,
    /// centerRow is floor(4.5 - 1) = 3. Because the comparison is strict, a tie keeps the block
    /// found first in row-major order. Returns false, leaving row and col untouched, when no block
    /// fits.
    /// </summary>
    public static bool FindArea(int rows, int cols, ref int row, ref int col)
    {
        int centerRow = Mathf.FloorToInt(mRows / 2.0f - rows / 2.0f);
        int centerCol = Mathf.FloorToInt(mCols / 2.0f - cols / 2.0f);
        bool find = false;
        for (int r = 0; r <= mRows - rows; r++)
        {
            for (int c = 0; c <= mCols - cols; c++)
            {
                if (CheckArea(r, c, r + rows, c + cols))
                {
                    if (!find)
                    {
                        find = true;
                        row = r;
                        col = c;
                    }
                    else
                    {
                        if (Mathf.Abs(centerRow - r) + Mathf.Abs(centerCol - c) < Mathf.Abs(centerRow - row) + Mathf.Abs(centerCol - col))
                        {
                            row = r;
                            col = c;
                        }
                    }
                }
            }
        }
        return find;
    }

    /// <summary>
    /// End bounds are exclusive and are not clamped, so callers must keep the range inside mArea.
    /// </summary>
    public static bool CheckArea(int rowBegin, int colBegin, int rowEnd, int colEnd)
    {
        for (int r = rowBegin; r < rowEnd; r++)
        {
            for (int c = colBegin; c < colEnd; c++)
            {
                if (mArea[r, c] != null)
                {
                    return false;
                }
            }
        }
        return true;
    }

    //<summary>
    // Create a new area
    //</summary>
    //<param name="rows">Number of rows</param>
    //<param name="cols">Number of columns</param>
    public static void CreateArea(int rows, int cols)
    {
        // Rebuilds the occupancy and tile grids at the new size. The old pooled tiles must already
        // have been returned, as EnlargeArea does, or they stay in the scene.
        mGroundInputs.Clear();
        mFenceList.Clear();

        mRows = rows;
        mCols = cols;
        // The new arrays start empty; EnlargeArea copies the old buildings in after this call.
        mArea = new Building[mRows, mCols];
        mAreaGround = new GameObject[mRows, mCols];

        // Texture names are the ground type's enum name plus a suffix. The corners use _5 to _8,
        // the edges _1 to _4, and the interior _0.
        CreateGround(0, 0).material.mainTexture = Content.GetGroundTexture(mGroundType + "_5");
        CreateGround(mRows - 1, 0).material.mainTexture = Content.GetGroundTexture(mGroundType + "_6");
        CreateGround(0, mCols - 1).material.mainTexture = Content.GetGroundTexture(mGroundType + "_7");
        CreateGround(mRows - 1, mCols - 1).material.mainTexture = Content.GetGroundTexture(mGroundType + "_8");
        // The two gate cells on column 0 get their own textures, and the left-edge loops below
        // skip them.
        CreateGround(mEntry, 0).material.mainTexture = Content.GetGroundTexture(mGroundType + "_16");
        CreateGround(mEntry + 1, 0).material.mainTexture = Content.GetGroundTexture(mGroundType + "_17");
        for (int r = 1; r < mEntry; r++)
        {
            CreateGround(r, 0).material.mainTexture = Content.GetGroundTexture(mGroundType + "_4");
        }
        for (int r = mEntry + 2; r < mRows - 1; r++)
        {
            CreateGround(r, 0).material.mainTexture = Content.GetGroundTexture(mGroundType + "_4");
        }
        for (int r = 1; r < mRows - 1; r++)
        {
            CreateGround(r, mCols - 1).material.mainTexture = Content.GetGroundTexture(mGroundType + "_3");
        }
        for (int c = 1; c < mCols - 1; c++)
        {
            CreateGround(0, c).material.mainTexture = Content.GetGroundTexture(mGroundType + "_1");
        }
        for (int c = 1; c < mCols - 1; c++)
        {
            CreateGround(mRows - 1, c).material.mainTexture = Content.GetGroundTexture(mGroundType + "_2");
        }
        for (int r = 1; r < mRows - 1; r++)
        {
            for (int c = 1; c < mCols - 1; c++)
            {
                // About one interior tile in five gets a random variant; the upper bound of
                // Random.Range(9, 15) is exclusive, so suffixes run from 9 to 14.
                if (Random.Range(0, 5) == 0)
                {
                    CreateGround(r, c).material.mainTexture = Content.GetGroundTexture(mGroundType + "_" + Random.Range(9, 15));
                }
                else
                {
                    CreateGround(r, c).material.mainTexture = Content.GetGroundTexture(mGroundType + "_0");
                }
            }
        }
        // Column -1 in front of the gate gets the gate-road tiles, and the loop below lays the
        // street on column mStreet across the full length, lot plus both margins.
        CreateGrass(mEntry, -1).material.mainTexture = Content.GetGroundTexture("Road_13");
        CreateGrass(mEntry + 1, -1).material.mainTexture = Content.GetGroundTexture("Road_12");
        for (int r = -mRowsMax; r < mRows + mRowsMax; r++)
        {
            CreateGrass(r, mStreet).material.mainTexture = Random.Range(0, 3) == 1 ? Content.GetGroundTexture("Road_" + Random.Range(1, 4)) : Content.GetGroundTexture("Road_0");
        }
        // The down lane is offset up and left of the street centre, and the up lane is offset down
        // and right. Each lane runs between the two far ends of the street.
        Vector3 offsetDown = new Vector3(-mOffsetX * 0.6f, mOffsetY * 0.6f, 0.0f);
        Vector3 offsetUp = new Vector3(mOffsetX * 0.4f, -mOffsetY * 0.4f, 0.0f);
        mStreetDownBegin = GetPosition(mRows + mRowsMax, mStreet) + offsetDown;
        mStreetDownEnd = GetPosition(-mRowsMax, mStreet) + offsetDown;
        mStreetUpBegin = GetPosition(-mRowsMax, mStreet) + offsetUp;
        mStreetUpEnd = GetPosition(mRows + mRowsMax, mStreet) + offsetUp;
        mStreetEntry = GetPosition(mEntry, mStreet) + new Vector3(0.0f, mOffsetY, 0.0f);
        // Columns -1 and -3 get a marker tile on every row where (r - (mEntry - 2)) is a multiple
        // of 5. With mEntry 3, this gives rows 1, 6, 11 and so on, and also -4, since -5 % 5 is 0
        // in C#. Rows mEntry and mEntry + 1 are skipped on column -1 because they already have
        // gate tiles.
        for (int r = mEntry + 2; r < mRows + mRowsMax; r++)
        {
            CreateGrass(r, -1).material.mainTexture = (r - (mEntry - 2)) % 5 == 0 ? Content.GetGroundTexture("Road_11") : Content.GetGroundTexture("Road_" + Random.Range(7, 10));
        }
        for (int r = mEntry - 1; r >= -mRowsMax; r--)
        {
            CreateGrass(r, -1).material.mainTexture = (r - (mEntry - 2)) % 5 == 0 ? Content.GetGroundTexture("Road_11") : Content.GetGroundTexture("Road_" + Random.Range(7, 10));
        }
        for (int r = -mRowsMax; r < mRows + mRowsMax; r++)
        {
            CreateGrass(r, -3).material.mainTexture = (r - (mEntry - 2)) % 5 == 0 ? Content.GetGroundTexture("Road_10") : Content.GetGroundTexture("Road_" + Random.Range(4, 7));
        }
        // Grass fills the rest of the margin: above and below the lot, the whole band to the
        // right, and the band left of column -3 (whose exclusive end stops before -3).
        CreateGrass(-mRowsMax, 0, 0, mCols);
        CreateGrass(mRows, mRows + mRowsMax, 0, mCols);
        CreateGrass(-mRowsMax, mRows + mRowsMax, mCols, mCols + mColsMax);
        CreateGrass(-mRowsMax, mRows + mRowsMax, -mColsMax, -3);
        // Pieces along the left edge and the top row get an increasing z, so each one is drawn
        // slightly in front of the one before. The right and bottom edges use z 0.
        int z = 1;
        for (int i = mEntry - 2; i >= 0; i--)
        {
            CreateFence(3, i, 0, z++);
        }
        CreateFence(6, mEntry - 1, 0, z++);
        for (int i = 0; i < mCols; i++)
        {
            CreateFence(0, 0, i, z++);
        }
        for (int i = 0; i < mRows; i++)
        {
            CreateFence(1, i, mCols - 1, 0);
        }
        for (int i = 0; i < mCols; i++)
        {
            CreateFence(2, mRows - 1, i, 0);
        }
        // The counter restarts for the left edge below the gate. The two pieces at mEntry + 2
        // share the same depth.
        z = 1;
        for (int i = mRows - 1; i > mEntry + 1; i--)
        {
            CreateFence(3, i, 0, z++);
        }
        CreateFence(4, mEntry + 2, 0, z);
        CreateFence(5, mEntry + 2, 0, z);
        SetFence(mFenceType);
        // Recomputed for the new size; CreateBillboards still places only mBillboardsCount boards.
        mBillboardsMax = (mRows / 3) + (mCols / 3);
        CreateBillboards();
        // Limites
        mLimitUp.transform.localPosition = new Vector3(0.0f, (mCols + 4) * mOffsetY, 0.0f);
        mLimitDown.transform.localPosition = new Vector3(0.0f, -(mCols + 4) * mOffsetY, 0.0f);
        mLimitRight.transform.localPosition = new Vector3((mRows + 4) * mOffsetX, 0.0f, 0.0f);
        mLimitLeft.transform.localPosition = new Vector3(-(mRows + 4) * mOffsetX, 0.0f, 0.0f);
        // The input polygon is a diamond two cell steps outside the lot, while the camera limits
        // above sit four steps out.
        mGroundInput.SetPoint(0, new Vector3(0.0f, (mCols + 2) * mOffsetY, 0.0f));
        mGroundInput.SetPoint(1, new Vector3((mRows + 2) * mOffsetX, 0.0f, 0.0f));
        mGroundInput.SetPoint(2, new Vector3(0.0f, -(mCols + 2) * mOffsetY, 0.0f));
        mGroundInput.SetPoint(3, new Vector3(-(mRows + 2) * mOffsetX, 0.0f, 0.0f));
        mGroundInput.FindMax();
        // Plant offsets were stored relative to cell (0,0) of the base lot, so they follow that
        // cell as the lot grows. Going from 9 to 10 columns moves cell (0,0) from y = -8*mOffsetY
        // to -9*mOffsetY, and the plants move down by one step.
        Vector3 offset = GetPosition(0, 0);
        foreach (Plant plant in mPlantsList)
        {
            Vector3 globalPosition = mPlants.transform.TransformPoint(plant.mX + offset.x, plant.mY + offset.y, 0.0f);
            // Plants that now fall inside the lot polygon are hidden rather than moved.
            if (mGroundInput.Contains(globalPosition.x, globalPosition.y))
            {
                plant.mObject.SetActive(false);
            }
            else
            {
                plant.mObject.SetActive(true);
                plant.mObject.transform.localPosition = new Vector3(plant.mX + offset.x, plant.mY + offset.y, 0.0f);
            }
        }
        BuyData.SetAreaPrice();
    }

    /// <summary>
    /// Takes a pooled tile and its info overlay, puts both at the cell's position, and records the
    /// tile in every list that EnlargeArea and the input code read.
    /// </summary>
    private static Renderer CreateGround(int row, int col)
    {
        float x = 0.0f;
        float y = 0.0f;
        GetPosition(row, col, ref x, ref y);
        GameObject ground = WorldPoolManager.CreateGround();
        GameObject info = WorldPoolManager.CreateGroundInfo();
        ground.SetActive(true);
        ground.transform.parent = mGround.transform;
        ground.transform.localPosition = new Vector3(x, y, 0.0f);
        ground.transform.localScale = Vector3.one;
        // Row and col must be inside the lot; margin tiles go through CreateGrass, which has no
        // grid slot.
        mAreaGround[row, col] = ground;
        mGroundList.Add(ground);
        mGroundInputs.Add(ground.GetComponent<PolygonInput>());
        info.SetActive(true);
        info.transform.parent = mGroundInfo.transform;
        info.transform.localPosition = new Vector3(x, y, 0.0f);
        info.transform.localScale = Vector3.one;
        mGroundInfoList.Add(info);
        return ground.GetComponent<Renderer>();
    }

    /// <summary>
    /// Renames each ground tile's texture by swapping the part of the old type's name before its
    /// first underscore for the new one, which keeps the _N suffix. For example, with the old type
    /// Concrete, the texture Concrete_5 becomes the new type's prefix plus _5.
    /// </summary>
    public static void SetGround(GroundState type)
    {
        string id1 = mGroundType.ToString().Split('_')[0];
        mGroundType = type;
        string id2 = mGroundType.ToString().Split('_')[0];
        foreach (Transform t in mGround.transform)
        {
            Texture texture = t.GetComponent<Renderer>().material.mainTexture;
            string name = texture.name.Replace(id1, id2);
            t.GetComponent<Renderer>().material.mainTexture = Content.GetGroundTexture(name);
        }
    }

    /// <summary>
    /// Fills the exclusive ranges rowBegin to rowEnd and colBegin to colEnd.
    /// </summary>
    private static void CreateGrass(int rowBegin, int rowEnd, int colBegin, int colEnd)
    {
        for (int c = colBegin; c < colEnd; c++)
        {
            for (int r = rowBegin; r < rowEnd; r++)
            {
                CreateGrass(r, c);
            }
        }
    }

    private static Renderer CreateGrass(int row, int col)
    {
        float x = 0.0f;
        float y = 0.0f;
        GetPosition(row, col, ref x, ref y);
        GameObject ground = WorldPoolManager.CreateGrass();
        ground.SetActive(true);
        ground.transform.parent = mGrass.transform;
        ground.transform.localPosition = new Vector3(x, y, 0.0f);
        ground.transform.localScale = Vector3.one;
        mGrassList.Add(ground);
        return ground.GetComponent<Renderer>();
    }

    /// <summary>
    /// Places one pooled fence piece of the given kind on a lot cell, lined up by its Ground child
    /// like buildings are, and pushed forward by 0.001 per z step.
    /// </summary>
    public static void CreateFence(int id, int row, int col, int z)
    {
        GameObject fence = WorldPoolManager.CreateFence(id);
        fence.SetActive(true);
        fence.transform.SetParent(mFence.transform);
        fence.transform.localPosition = mAreaGround[row, col].transform.localPosition - fence.transform.Find("Ground").localPosition + new Vector3(0.0f, -mOffsetY, -0.001f * z);
        fence.transform.localScale = Vector3.one;
        mFenceList.Add(fence.GetComponent<SpriteRenderer>());
        // Removing "(Clone)" leaves the bare piece name that SetFence compares against F_0 through
        // F_6.
        fence.name = fence.name.Replace("(Clone)", string.Empty);
    }

    /// <summary>
    /// Reskins every fence piece by its name: F_0 to F_3 take the four edge sprites, F_4 takes the
    /// end piece, and F_5 and F_6 take the two gate sides.
    /// </summary>
    public static void SetFence(FenceState type)
    {
        mFenceType = type;
        foreach (SpriteRenderer sr in mFenceList)
        {
            if (sr.gameObject.name == "F_0")
            {
                sr.sprite = Content.GetFence(mFenceType + "_Left");
            }
            else if (sr.gameObject.name == "F_1")
            {
                sr.sprite = Content.GetFence(mFenceType + "_Up");
            }
            else if (sr.gameObject.name == "F_2")
            {
                sr.sprite = Content.GetFence(mFenceType + "_Right");
            }
            else if (sr.gameObject.name == "F_3")
            {
                sr.sprite = Content.GetFence(mFenceType + "_Down");
            }
            else if (sr.gameObject.name == "F_4")
            {
                sr.sprite = Content.GetFence(mFenceType + "_End");
            }
            else if (sr.gameObject.name == "F_5")
            {
                sr.sprite = Content.GetFence(mFenceType + "_GateRight");
            }
            else if (sr.gameObject.name == "F_6")
            {
                sr.sprite = Content.GetFence(mFenceType + "_GateLeft");
            }
        }
    }

    /// <summary>
    /// Builds the slot for the newest billboard, so mBillboardsCount must already include it.
    /// </summary>
    public static void AddBillboard()
    {
        CreateBillboard(mBillboardsCount - 1);
    }

    private static void CreateBillboards()
    {
        for (int index = 0; index < mBillboardsCount; index++)
        {
            CreateBillboard(index);
        }
    }

    /// <summary>
    /// The first mCols / 3 slots stand along the row past the bottom edge, and the rest stand down
    /// the column past the right edge. With a 9 by 9 lot, half is 3: slots 0 to 2 go to columns 1,
    /// 4 and 7, and slots 3 to 5 go to rows 7, 4 and 1.
    /// </summary>
    private static void CreateBillboard(int index)
    {
        int half = mCols / 3;
        if (index < half)
        {
            CreateBillboard(mRows, index * 3 + 1, true);
        }
        else
        {
            CreateBillboard(mRows - ((index - half) * 3 + 2), mCols, false);
        }
    }

    private static void CreateBillboard(int row, int col, bool front)
    {
        float x = 0.0f;
        float y = 0.0f;
        GetPosition(row, col, ref x, ref y);
        GameObject obj = Object.Instantiate(front ? Content.mPrefabBillboardFront : Content.mPrefabBillboardSide);
        obj.transform.parent = mBillboards.transform;
        // The board is shifted by its Ground child so that child lands on the cell position.
        obj.transform.localPosition = new Vector3(x, y, 0.0f) - obj.transform.Find("Ground").localPosition;
        obj.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Returns the first board, in child order, whose mAdvertising is null, or null when every
    /// board has one.
    /// </summary>
    public static Billboard GetBillboardEmpty()
    {
        foreach (Transform t in mBillboards.transform)
        {
            if (t.gameObject.GetComponent<Billboard>().mAdvertising == null)
            {
                return t.gameObject.GetComponent<Billboard>();
            }
        }
        return null;
    }

    /// <summary>
    /// Index is the board's position among the Billboards children, which is the order
    /// CreateBillboards adds them in. Returns -1 for null, and the child count when the board is
    /// not among them.
    /// </summary>
    public static int GetBillboardIndex(Billboard billboard)
    {
        if (billboard == null)
        {
            return -1;
        }
        int index = 0;
        foreach (Transform t in mBillboards.transform)
        {
            if (t.gameObject == billboard.gameObject)
            {
                return index;
            }
            index++;
        }
        return index;
    }

    /// <summary>
    /// Out-of-range indices return null instead of throwing.
    /// </summary>
    public static Billboard GetBillboard(int index)
    {
        if ((index < 0) || (index >= mBillboards.transform.childCount))
        {
            return null;
        }
        return mBillboards.transform.GetChild(index).GetComponent<Billboard>();
    }

    /// <summary>
    /// Isometric mapping: each row step moves right and up, and each column step moves left and up.
    /// With mCols 9, cell (0,0) sits at (0, -8*mOffsetY), cell (8,8) at (0, 8*mOffsetY), and cell
    /// (8,0) at (8*mOffsetX, 0), so the lot is centred on the origin.
    /// </summary>
    private static void GetPosition(int row, int col, ref float x, ref float y)
    {
        x = row * mOffsetX - col * mOffsetX;
        y = -(mCols - 1) * mOffsetY + row * mOffsetY + col * mOffsetY;
    }

    public static Vector3 GetPosition(int row, int col)
    {
        return new Vector3(row * mOffsetX - col * mOffsetX, -(mCols - 1) * mOffsetY + row * mOffsetY + col * mOffsetY, 0.0f);
    }

    /// <summary>
    /// Position of cell (0,0) for the base lot size, used as the fixed origin for plant offsets.
    /// </summary>
    public static Vector3 GetBasePosition()
    {
        return new Vector3(0.0f, -(mBaseCols - 1) * mOffsetY, 0.0f);
    }

    // Recreate world
    public static void EnlargeArea()
    {
        // Returns every pooled tile, fence piece and info overlay before CreateArea lays new ones,
        // so nothing is duplicated.
        foreach (GameObject obj in mGroundList)
        {
            WorldPoolManager.DestroyGround(obj);
        }
        mGroundList.Clear();
        foreach (GameObject obj in mGrassList)
        {
            WorldPoolManager.DestroyGrass(obj);
        }
        mGrassList.Clear();
        foreach (SpriteRenderer sr in mFenceList)
        {
            WorldPoolManager.DestroyFence(sr.gameObject);
        }
        mFenceList.Clear();
        foreach (GameObject obj in mGroundInfoList)
        {
            WorldPoolManager.DestroyGroundInfo(obj);
        }
        mGroundInfoList.Clear();
        // Destroy only takes effect at the end of the frame. The children are therefore detached
        // next, so that CreateBillboards inside CreateArea finds only the new boards.
        foreach (Transform t in mBillboards.transform)
        {
            GameObject.Destroy(t.gameObject);
        }
        // Eliminamos los mBillboards ya que se crean de nuevo
        mBillboards.transform.DetachChildren();

        // Cambio de area
        Building[,] areaOld = mArea;
        // The old grid is mRows - 1 by mCols - 1 after this call, and the copy below fills exactly
        // those indices. The new last row and column stay empty.
        CreateArea(mRows + 1, mCols + 1);

        // Asignamos edificios a area nueva
        for (int col = 0; col < mCols - 1; col++)
        {
            for (int row = 0; row < mRows - 1; row++)
            {
                mArea[row, col] = areaOld[row, col];
            }
        }

        // Actualizamos posicion de edificios
        foreach (Building building in Building.mList)
        {
            // Every cell moves on screen because GetPosition depends on mCols, so each building is
            // placed again from its unchanged row and column.
            SetPosition(building);
        }

        // A car still waiting at the gate is moved to the new gate point.
        if ((Street.mCarNew != null) && (Street.mCarNew.GetComponent<StreetCarNew>().mState == CarNewState.Waiting))
        {
            Street.mCarNew.transform.localPosition = mStreetEntry;
        }

        // Actualizamos departamento de publicidad
        Interface.mPanelOfficeAdvertising.Set();
    }

    /// <summary>
    /// Both this and GetBoughtCount count the rows added over the base size; EnlargeArea adds one
    /// row and one column at a time.
    /// </summary>
    public static int GetEnlargement()
    {
        return mRows - mBaseRows;
    }

    public static bool IsBought()
    {
        return mRows > mBaseRows;
    }

    public static int GetBoughtCount()
    {
        return mRows - mBaseRows;
    }

    /// <summary>
    /// Nothing is written when Player.CanSave is false. Only the size, board count and the two
    /// styles are stored, because CreateArea rebuilds everything else from them.
    /// </summary>
    public static void Save()
    {
        if (!Player.CanSave())
        {
            return;
        }
        Data.Prepare();
        // Terrain
        Data.AddGroup("Terrain");
        Data.AddData("Area", mRows, mCols);
        Data.AddData("Billboards", mBillboardsCount);
        Data.AddData("Ground", (int)mGroundType);
        Data.AddData("Fence", (int)mFenceType);
        Data.Save("World.dat");
    }

    /// <summary>
    /// Items that are missing keep the values set by Init, and unknown names are ignored.
    /// </summary>
    public static void Load()
    {
        Data.Load("World.dat");
        foreach (DataGroup group in Data.mGroups)
        {
            switch (group.mName)
            {
            case "Terrain":
                foreach (DataItem item in group.mItems)
                {
                    switch (item.GetName())
                    {
                    case "Area":
                        mRows = item.GetInt(0);
                        mCols = item.GetInt(1);
                        break;
                    case "Billboards":
                        mBillboardsCount = item.GetInt(0);
                        break;
                    case "Ground":
                        mGroundType = (GroundState)item.GetInt(0);
                        break;
                    case "Fence":
                        mFenceType = (FenceState)item.GetInt(0);
                        break;
                    }
                }
                break;
            }
        }

        // Plants are recorded before CreateArea, which places them relative to the lot and hides
        // those inside it.
        Vector3 offset = GetBasePosition();
        foreach (GameObject obj in WorldPoolManager.mPlants)
        {
            mPlantsList.Add(new Plant(obj, mPlants.transform, offset));
        }
        CreateArea(mRows, mCols);
    }
}

/// <summary>
/// A decorative object stored with its offset from the base lot's cell (0,0), so CreateArea can
/// keep it the same distance from that cell after the lot grows.
/// </summary>
public class Plant
{
    public GameObject mObject;
    public float mX;
    public float mY;

    /// <summary>
    /// Reparents the object under the given parent and hides it; CreateArea then decides whether it
    /// is shown and where.
    /// </summary>
    public Plant(GameObject obj, Transform parent, Vector3 position)
    {
        mObject = obj;
        mX = mObject.transform.localPosition.x - position.x;
        mY = mObject.transform.localPosition.y - position.y;
        mObject.transform.SetParent(parent);
        mObject.transform.localScale = Vector3.one;
        mObject.SetActive(false);
    }

    public static void Save()
    {
    }
}
