/*
 * Holds the fixed setup of one game level and copies it into a LevelData object passed to
 * InitLevelData. InitLevelData first runs InitData, which builds the unit coefficient tables,
 * tower access, four wave sets and the wave-to-path table. It then writes the scalar constants,
 * allocates PathMap, takes the grid bytes from a TextAsset, passes four groups of four point
 * arrays to fillPath, hands over the arrays, and ends with InitPathPoints. The money table is
 * copied element by element, while the other arrays are passed by reference and so become shared
 * between this component and LevelData.
 */
using UnityEngine;


/// <summary>
/// As a MonoBehaviour its public non-const fields are serialized by Unity, so values stored in the
/// scene or prefab replace the initializers of the point arrays below.
/// </summary>
public class level17 : MonoBehaviour
{
	#region Max count Units and Towers
	/// <summary>
	/// Sizes both unit coefficient tables and bounds the copy loop in InitLevelData, so it must not
	/// exceed the length of LevelData's own MONEY_UNIT_COEFFICIENT array.
	/// </summary>
	const int MAX_COUNT_UNITS = 24;
	const int MAX_COUNT_TOWERS = 6;
	/// <summary>
	/// Second dimension of PathMap; each point group below supplies this many arrays.
	/// </summary>
	const int MAX_ALTERNATIVE_PATH = 4;
	#endregion

	#region Level Name, Game Name, Achievements ID
	public const string MapName = "Level 17";
    #endregion

    #region Paths params

    /// <summary>
    /// Evaluates at compile time to 100000 and is copied unchanged to LevelData.gameGlobalTimeMax.
    /// </summary>
    public const int gameGlobalTimeMax = 1000*100;
	public const int StartCash = 180;
	public const int Health = 20;
	public const int Achievement_ID = 1653772;
	public const int Leaderboards_ID_EASY = 1162517;
	public const int Leaderboards_ID_MEDIUM = 1162527;
	public const int Leaderboards_ID_HARD = 1162537;

    /// <summary>
    /// Sets the length of arrayWaves, the column count of THE_WAVES_PATH and the first dimension of
    /// PathMap; it equals the number of point groups (0 to 3) below.
    /// </summary>
    public const int CountPathLevel = 4;
    #endregion

	#region Bytes texture grid - grid units, towers and paths

	/// <summary>
	/// Must be assigned on the component, because InitLevelData reads its bytes with no null check.
	/// </summary>
	public TextAsset bytesGrid;
	
	#endregion
	
    #region ENEMIES from EASY to NIGHTMARE

    /// <summary>
    /// Both tables are rebuilt by InitData on every InitLevelData call, so values put into them
    /// before that call are overwritten.
    /// </summary>
    public float[] MONEY_UNIT_COEFFICIENT;
    public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

    #endregion

    #region TOWERS rights access in store
    /// <summary>
    /// Six entries, all set to 4 by InitData, then handed to LevelData by reference.
    /// </summary>
    public int[] IsTowers;
    #endregion

    #region LEVEL PATHS
    public const int countWaves = 30;
    /// <summary>
    /// Rows are waves (countWaves of them) and columns are path groups; InitData stores only 0 or 1
    /// in each cell.
    /// </summary>
    public int[,] THE_WAVES_PATH;
    #endregion

    #region LEVEL WAVES
    /// <summary>
    /// One wave definition per path group, indexed 0 to CountPathLevel - 1.
    /// </summary>
    public LevelData.THE_WAVES[] arrayWaves;
    #endregion

    #region Points Path 0
    /// <summary>
    /// Only read when copied to LevelData.mountNumberPrefab.
    /// </summary>
    private const int mountNumberPrefab = 4;

    /// <summary>
    /// Even-length integer lists passed together to LevelData.fillPath with group index 0; in every
    /// array of every group the first value is -50 and the second value repeats as the fourth, and
    /// here all four arrays end with 820.
    /// </summary>
    public int[] iPoints0Path1 = new int[]
	{-50,55,6,55,65,66,143,91,238,138,370,219,511,287,599,309,688,316,786,362,848,436,908,526,949,632,961,693,975,758,975,820};

	public int[] iPoints0Path2 = new int[]
	{-50,83,12,83,98,100,206,163,334,237,461,313,586,341,721,375,808,441,849,503,897,613,911,701,926,756,926,820};

	public int[] iPoints0Path3 = new int[]
	{-50,34,14,34,69,35,138,52,219,84,306,140,396,208,488,255,569,271,666,289,735,306,817,341,913,456,968,580,988,695,995,761,995,820};

	public int[] iPoints0Path4 = new int[]
	{-50,24,6,24,85,40,168,82,233,138,309,210,372,273,462,307,552,334,629,346,738,380,818,417,874,482,934,582,964,673,980,760,980,820};
#endregion

	#region Points Path 1
	/// <summary>
	/// Group 1 for fillPath; each array starts with -50 and has 1070 as its second-to-last value.
	/// </summary>
	public int[] iPoints1Path1 = new int[]
	{-50,321,9,321,79,329,182,335,277,313,365,268,456,189,566,142,697,134,809,160,904,195,973,215,1021,222,1070,222};
	
	public int[] iPoints1Path2 = new int[]
	{-50,332,8,332,81,338,184,346,283,323,372,279,462,198,569,153,697,146,809,172,903,205,975,226,1018,234,1070,234};
	
	public int[] iPoints1Path3 = new int[]
	{-50,347,9,347,83,351,186,359,288,336,377,289,471,211,573,166,698,159,809,186,904,218,978,239,1018,244,1070,244};

	public int[] iPoints1Path4 = new int[]
	{-50,322,10,322,86,343,184,355,292,340,378,292,464,204,565,147,697,139,811,163,904,203,978,231,1020,237,1070,237};
#endregion

	#region Points Path 2
	/// <summary>
	/// Group 2 for fillPath; like group 1, each array starts with -50 and has 1070 as its
	/// second-to-last value.
	/// </summary>
	public int[] iPoints2Path1 = new int[]
	{-50,319,6,319,76,329,156,339,251,326,343,313,425,332,500,370,575,398,649,405,733,381,831,364,941,378,1017,389,1070,389};
	
	public int[] iPoints2Path2 = new int[]
	{-50,334,7,334,74,342,156,351,255,339,346,325,421,344,496,383,574,415,651,417,739,393,833,378,943,389,1017,402,1070,402};
	
	public int[] iPoints2Path3 = new int[]
	{-50,348,10,348,73,353,156,361,260,351,344,336,417,356,493,393,577,429,655,427,745,406,837,390,942,400,1017,416,1070,416};
	
	public int[] iPoints2Path4 = new int[]
	{-50,323,9,323,71,343,159,360,258,349,343,337,426,344,499,371,579,405,652,411,744,401,834,390,943,394,1017,398,1070,398};
#endregion

	#region Points Path 3
	/// <summary>
	/// Group 3 for fillPath; each array starts with -50 and ends with 820.
	/// </summary>
	public int[] iPoints3Path1 = new int[]
	{-50,324,7,324,88,331,169,337,273,318,363,318,453,349,538,392,628,412,694,450,752,503,780,587,764,691,761,759,761,820};
	
	public int[] iPoints3Path2 = new int[]
	{-50,337,9,337,87,345,169,349,275,330,362,329,449,359,536,405,627,423,689,459,742,506,769,591,750,688,749,758,749,820};
	
	public int[] iPoints3Path3 = new int[]
	{-50,349,10,349,86,355,171,362,277,341,363,340,447,374,537,417,625,437,684,470,730,515,760,592,739,684,736,759,736,820};
	
	public int[] iPoints3Path4 = new int[]
	{-50,322,8,322,84,345,171,360,276,346,366,345,447,361,540,398,629,421,690,457,740,510,758,589,750,688,750,761,750,820};
#endregion

	/// <summary>
	/// Creates new arrays on every call, replacing whatever the fields held, so it must run before
	/// any of them is copied.
	/// </summary>
	private void InitData()
	{
		// Indices are assigned out of order but every slot from 0 to 23 gets a value; slots 2 to 7
		// are paired with slots 18 to 23, slot n+16 carrying the same factor as slot n.
		MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
		
		MONEY_UNIT_COEFFICIENT[0] =  1.0f; // Level 3
		MONEY_UNIT_COEFFICIENT[1] =  1.0f;
		MONEY_UNIT_COEFFICIENT[2] =  2.0f;
		MONEY_UNIT_COEFFICIENT[18] = 2.0f; // Fast Level 3
		MONEY_UNIT_COEFFICIENT[3] =  1.5f; // Level 5
		MONEY_UNIT_COEFFICIENT[19] = 1.5f; // Fast Level 5
		MONEY_UNIT_COEFFICIENT[4] =  1.3f; // Level 7
		MONEY_UNIT_COEFFICIENT[20] = 1.3f; // Fast Level 7
		MONEY_UNIT_COEFFICIENT[5] =  2.5f; // Level 9
		MONEY_UNIT_COEFFICIENT[21] = 2.5f; // Fast Level 9
		MONEY_UNIT_COEFFICIENT[6] =  2.6f;
		MONEY_UNIT_COEFFICIENT[22] = 2.6f;
		MONEY_UNIT_COEFFICIENT[7] =  2.6f; // Level 12 - BOSS
		MONEY_UNIT_COEFFICIENT[23] = 2.6f; // Fast Level 11 - BOSS
		MONEY_UNIT_COEFFICIENT[8] =  2.0f; // Easy Level 7
		MONEY_UNIT_COEFFICIENT[9] =  2.0f; // Easy Level 9
		MONEY_UNIT_COEFFICIENT[10] = 2.0f; // Easy Level 11
		MONEY_UNIT_COEFFICIENT[11] = 2.0f;
		MONEY_UNIT_COEFFICIENT[12] = 2.0f;
		MONEY_UNIT_COEFFICIENT[13] = 2.0f;
		MONEY_UNIT_COEFFICIENT[14] = 2.0f; // Medium Level 13
		MONEY_UNIT_COEFFICIENT[15] = 2.0f; // Hard Level 13
		MONEY_UNIT_COEFFICIENT[16] = 2.0f; // Level 15 Invisible
		MONEY_UNIT_COEFFICIENT[17] = 2.0f; // Level 15 Fly

		// Difficulty Coefficient

		DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
		
		// Same pairing as the money table: slots n and n+16 match for n from 2 to 7, for example 7
		// and 23 both get 2.15; slot 15 holds the largest factor, 7.0.
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] =  0.8f; // Level 3
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] =  0.8f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] =  1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1.0f; // Fast Level 3
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] =  1.4f; // Level 5
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 1.4f; // Fast Level 5
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] =  1.4f; // Level 7
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 1.4f; // Fast Level 7
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] =  2.1f; // Level 9
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.1f; // Fast Level 9
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] =  2.4f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.4f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] =  2.15f; // Level 11 - BOSS
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.15f; // Fast Level 11 - BOSS
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] =  2.0f; // Easy Level 7
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] =  1.6f; // Easy Level 9
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1.0f; // Easy Level 11 Unit 3
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f; // Level 13 Unit 7
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 1.5f; // Level 15 Unit 11
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 1.5f; // Level 18 Unit 14
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 1.5f; // Medium Level 13 Unit 8
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 7.0f; // Hard Level 12 Unit 9
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 4.0f; // Level 15 Invisible
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 1.8f; // Level 15 Fly
        
        IsTowers = new int[MAX_COUNT_TOWERS];
        
        IsTowers[0] = 4;
        IsTowers[1] = 4;
        IsTowers[2] = 4;
        IsTowers[3] = 4;
        IsTowers[4] = 4;
        IsTowers[5] = 4;


        // Fields are set directly on the array elements with no constructor call, which only runs
        // if LevelData.THE_WAVES is a value type.
        arrayWaves = new LevelData.THE_WAVES[CountPathLevel];
        
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.3f;
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.0f;
        arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
		arrayWaves[0].START_COUNT = 15;
		arrayWaves[0].START_INTERVAL = 20;
		// Set 0 has nine entries; sets 1 to 3 have fifteen each.
		arrayWaves[0].WAVES = new string[] { "11",
											 "12",
											 "11",
											 "13",
											 "11",
											 "13",
											 "14", 
											 "13,14",
											 "14,15", };
        
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.8f;
        arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
		arrayWaves[1].START_COUNT = 20;
		arrayWaves[1].START_INTERVAL = 20;
		// Each entry is a comma-separated list of numeric tokens, some carrying a decimal in
		// parentheses such as "4(0.6)"; the strings are stored as written and parsed outside this
		// class.
		arrayWaves[1].WAVES = new string[] { "1,2",
											 "2",
											 "3",
                                             "19,4(0.6)",
											 "3,20,5",
											 "4,21",
											 "5",
											 "20,21,6",
											 "5",
											 "21,22",
											 "6",
											 "22,7,8",
											 "23,24",
											 "8,9,10",
											 "10", };
        
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.9f;
        arrayWaves[2].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
		arrayWaves[2].START_COUNT = 20;
		arrayWaves[2].START_INTERVAL = 15;
		// The last entry lists six tokens, four of 16 and two of 17, each with (0.01).
		arrayWaves[2].WAVES = new string[] { "1",
											 "2",
											 "3",
											 "19",
											 "3",
											 "4",
											 "20",
											 "5",
											 "21",
											 "6",
											 "7",
											 "23",
											 "8",
											 "9",
											 "16(0.01),16(0.01),16(0.01),16(0.01),17(0.01),17(0.01)" };

		arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
		arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.9f;
		arrayWaves[3].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
		arrayWaves[3].START_COUNT = 20;
		arrayWaves[3].START_INTERVAL = 15;
		// Same settings as set 2 but with a different unit order and a last entry of five 16(0.01)
		// tokens.
		arrayWaves[3].WAVES = new string[] { "1",
											 "2",
											 "3",
											 "19",
											 "3",
											 "20",
											 "4",
											 "21",
											 "5",
											 "6",
											 "23",
											 "7",
											 "24",
											 "9",
											 "16(0.01),16(0.01),16(0.01),16(0.01),16(0.01)" };
        
        // A new int array starts zero-filled, so every 0 written below restates the default and
        // only the 1s change content.
        THE_WAVES_PATH = new int[countWaves, CountPathLevel];
        
        // Column 0 holds 1 only for waves 4, 10, 14, 16, 20, 23 and 25.
        THE_WAVES_PATH[0, 0] = 0;
        THE_WAVES_PATH[1, 0] = 0;
        THE_WAVES_PATH[2, 0] = 0;
        THE_WAVES_PATH[3, 0] = 0;
        THE_WAVES_PATH[4, 0] = 1;
        THE_WAVES_PATH[5, 0] = 0;
        THE_WAVES_PATH[6, 0] = 0;
        THE_WAVES_PATH[7, 0] = 0;
        THE_WAVES_PATH[8, 0] = 0;
        THE_WAVES_PATH[9, 0] = 0;
        THE_WAVES_PATH[10, 0] = 1;
        THE_WAVES_PATH[11, 0] = 0;
        THE_WAVES_PATH[12, 0] = 0;
        THE_WAVES_PATH[13, 0] = 0;
        THE_WAVES_PATH[14, 0] = 1;
        THE_WAVES_PATH[15, 0] = 0;
        THE_WAVES_PATH[16, 0] = 1;
        THE_WAVES_PATH[17, 0] = 0;
        THE_WAVES_PATH[18, 0] = 0;
        THE_WAVES_PATH[19, 0] = 0;
        THE_WAVES_PATH[20, 0] = 1;
        THE_WAVES_PATH[21, 0] = 0;
        THE_WAVES_PATH[22, 0] = 0;
        THE_WAVES_PATH[23, 0] = 1;
        THE_WAVES_PATH[24, 0] = 0;
        THE_WAVES_PATH[25, 0] = 1;
        THE_WAVES_PATH[26, 0] = 0;
        THE_WAVES_PATH[27, 0] = 0;
        THE_WAVES_PATH[28, 0] = 0;
        THE_WAVES_PATH[29, 0] = 0;
		
		// Column 1 holds 1 on even waves, 0 through 28.
		THE_WAVES_PATH[0, 1] = 1;
		THE_WAVES_PATH[1, 1] = 0;
		THE_WAVES_PATH[2, 1] = 1;
		THE_WAVES_PATH[3, 1] = 0;
		THE_WAVES_PATH[4, 1] = 1;
		THE_WAVES_PATH[5, 1] = 0;
		THE_WAVES_PATH[6, 1] = 1;
		THE_WAVES_PATH[7, 1] = 0;
		THE_WAVES_PATH[8, 1] = 1;
		THE_WAVES_PATH[9, 1] = 0;
		THE_WAVES_PATH[10, 1] = 1;
		THE_WAVES_PATH[11, 1] = 0;
		THE_WAVES_PATH[12, 1] = 1;
		THE_WAVES_PATH[13, 1] = 0;
		THE_WAVES_PATH[14, 1] = 1;
		THE_WAVES_PATH[15, 1] = 0;
		THE_WAVES_PATH[16, 1] = 1;
		THE_WAVES_PATH[17, 1] = 0;
		THE_WAVES_PATH[18, 1] = 1;
		THE_WAVES_PATH[19, 1] = 0;
		THE_WAVES_PATH[20, 1] = 1;
		THE_WAVES_PATH[21, 1] = 0;
		THE_WAVES_PATH[22, 1] = 1;
		THE_WAVES_PATH[23, 1] = 0;
		THE_WAVES_PATH[24, 1] = 1;
		THE_WAVES_PATH[25, 1] = 0;
		THE_WAVES_PATH[26, 1] = 1;
		THE_WAVES_PATH[27, 1] = 0;
		THE_WAVES_PATH[28, 1] = 1;
		THE_WAVES_PATH[29, 1] = 0;
		
		// Column 2 holds 1 on odd waves, so for any wave exactly one of columns 1 and 2 is 1; wave
		// 3, for example, gives 0 in column 1 and 1 in column 2.
		THE_WAVES_PATH[0, 2] = 0;
		THE_WAVES_PATH[1, 2] = 1;
		THE_WAVES_PATH[2, 2] = 0;
		THE_WAVES_PATH[3, 2] = 1;
		THE_WAVES_PATH[4, 2] = 0;
		THE_WAVES_PATH[5, 2] = 1;
		THE_WAVES_PATH[6, 2] = 0;
		THE_WAVES_PATH[7, 2] = 1;
		THE_WAVES_PATH[8, 2] = 0;
		THE_WAVES_PATH[9, 2] = 1;
		THE_WAVES_PATH[10, 2] = 0;
		THE_WAVES_PATH[11, 2] = 1;
		THE_WAVES_PATH[12, 2] = 0;
		THE_WAVES_PATH[13, 2] = 1;
		THE_WAVES_PATH[14, 2] = 0;
		THE_WAVES_PATH[15, 2] = 1;
		THE_WAVES_PATH[16, 2] = 0;
		THE_WAVES_PATH[17, 2] = 1;
		THE_WAVES_PATH[18, 2] = 0;
		THE_WAVES_PATH[19, 2] = 1;
		THE_WAVES_PATH[20, 2] = 0;
		THE_WAVES_PATH[21, 2] = 1;
		THE_WAVES_PATH[22, 2] = 0;
		THE_WAVES_PATH[23, 2] = 1;
		THE_WAVES_PATH[24, 2] = 0;
		THE_WAVES_PATH[25, 2] = 1;
		THE_WAVES_PATH[26, 2] = 0;
		THE_WAVES_PATH[27, 2] = 1;
		THE_WAVES_PATH[28, 2] = 0;
		THE_WAVES_PATH[29, 2] = 1;
		
		// Column 3 is set identically to column 2.
		THE_WAVES_PATH[0, 3] = 0;
		THE_WAVES_PATH[1, 3] = 1;
		THE_WAVES_PATH[2, 3] = 0;
		THE_WAVES_PATH[3, 3] = 1;
		THE_WAVES_PATH[4, 3] = 0;
		THE_WAVES_PATH[5, 3] = 1;
		THE_WAVES_PATH[6, 3] = 0;
		THE_WAVES_PATH[7, 3] = 1;
		THE_WAVES_PATH[8, 3] = 0;
		THE_WAVES_PATH[9, 3] = 1;
		THE_WAVES_PATH[10, 3] = 0;
		THE_WAVES_PATH[11, 3] = 1;
		THE_WAVES_PATH[12, 3] = 0;
		THE_WAVES_PATH[13, 3] = 1;
		THE_WAVES_PATH[14, 3] = 0;
		THE_WAVES_PATH[15, 3] = 1;
		THE_WAVES_PATH[16, 3] = 0;
		THE_WAVES_PATH[17, 3] = 1;
		THE_WAVES_PATH[18, 3] = 0;
		THE_WAVES_PATH[19, 3] = 1;
		THE_WAVES_PATH[20, 3] = 0;
		THE_WAVES_PATH[21, 3] = 1;
		THE_WAVES_PATH[22, 3] = 0;
		THE_WAVES_PATH[23, 3] = 1;
		THE_WAVES_PATH[24, 3] = 0;
		THE_WAVES_PATH[25, 3] = 1;
		THE_WAVES_PATH[26, 3] = 0;
		THE_WAVES_PATH[27, 3] = 1;
		THE_WAVES_PATH[28, 3] = 0;
		THE_WAVES_PATH[29, 3] = 1;
	}

	
	// Устанавливаем данные для уровня
	public void InitLevelData(LevelData levelData)
	{
		// Must come first, since every copy below reads arrays it creates; a second InitLevelData
		// call builds fresh arrays, and a LevelData filled earlier keeps the old ones.
		InitData();
		
		// Writes into LevelData's existing array instead of replacing it, so that array must
		// already exist with at least MAX_COUNT_UNITS (24) slots or the loop throws
		// IndexOutOfRangeException.
		for(int i=0; i<MAX_COUNT_UNITS; i++) {				
			levelData.MONEY_UNIT_COEFFICIENT[i] = MONEY_UNIT_COEFFICIENT[i];
		}
		
		// Scalar constants are copied as values; the three leaderboard ids keep their easy, medium
		// and hard pairing though written in a different order.
		levelData.gameGlobalTimeMax = gameGlobalTimeMax;
		levelData.StartCash = StartCash;
		levelData.Health = Health;
		levelData.Achievement_ID = Achievement_ID;
		levelData.Leaderboards_ID_EASY = Leaderboards_ID_EASY;
		levelData.Leaderboards_ID_HARD = Leaderboards_ID_HARD;
		levelData.Leaderboards_ID_MEDIUM = Leaderboards_ID_MEDIUM;
		levelData.MapName = MapName;
		
		levelData.CountPathLevel = CountPathLevel;
		
		// A fresh 4 by 4 PathMap replaces any earlier one before fillPath runs, so the fills below
		// start from default elements.
		levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];

		// Takes the raw content of the grid asset as a byte array.
		levelData.bytesGrid = bytesGrid.bytes;
		
		// A group is filled only when its first array is non-null and non-empty; arrays 2 to 4 are
		// passed unchecked, and for a skipped group this method writes nothing.
		if (iPoints0Path1 != null && iPoints0Path1.Length > 0)
			levelData.fillPath(0, iPoints0Path1, iPoints0Path2, iPoints0Path3, iPoints0Path4);
		if (iPoints1Path1 != null && iPoints1Path1.Length > 0)
			levelData.fillPath(1, iPoints1Path1, iPoints1Path2, iPoints1Path3, iPoints1Path4);
		if (iPoints2Path1 != null && iPoints2Path1.Length > 0)
			levelData.fillPath(2, iPoints2Path1, iPoints2Path2, iPoints2Path3, iPoints2Path4);
		if (iPoints3Path1 != null && iPoints3Path1.Length > 0)
			levelData.fillPath(3, iPoints3Path1, iPoints3Path2, iPoints3Path3, iPoints3Path4);

		// Assigned by reference, unlike the money table, so later changes through either object
		// are seen by both; the same holds for the three arrays handed over below.
		levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
        
        levelData.IsTowers = IsTowers;
        
        levelData.THE_WAVES_PATH = THE_WAVES_PATH;
        levelData.arrayWaves = arrayWaves;
        
		levelData.countWaves = countWaves;
		levelData.mountNumberPrefab = mountNumberPrefab;

		// Runs last, after the path groups are filled and arrayWaves is assigned, and receives the
		// same wave array LevelData now holds.
		levelData.InitPathPoints(arrayWaves);
	}
	

}
