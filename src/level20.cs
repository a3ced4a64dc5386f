/*
 * Builds the fixed setup for one tower-defence map and copies it into a LevelData object. The only
 * public method, InitLevelData, first calls InitData to fill the unit coefficient tables, the six
 * tower values, three wave sets and a 30×3 wave-to-path table. It then copies the constants, the
 * grid bytes and the point lists for each path level into the given LevelData, and calls
 * InitPathPoints last. Most arrays are handed over by reference, so LevelData and this component
 * end up sharing them. The money table is the exception: it is copied value by value into an array
 * LevelData must already hold.
 */
using UnityEngine;
/// <summary>
/// As a MonoBehaviour its public fields are serialized by Unity, so values saved with the scene or
/// prefab take the place of the initializers written here.
/// </summary>
public class level20 : MonoBehaviour
{
    /// <summary>
    /// Sizes the two unit tables and bounds the copy loop in InitLevelData; every index from 0 to
    /// 23 is given a value in InitData.
    /// </summary>
    private const int MAX_COUNT_UNITS = 24;
    private const int MAX_COUNT_TOWERS = 6;
    /// <summary>
    /// Second size of PathMap, matching the four point arrays (Path1 to Path4) kept for each path
    /// level.
    /// </summary>
    private const int MAX_ALTERNATIVE_PATH = 4;

    public const int gameGlobalTimeMax = 100000;

    public const int StartCash = 170;
    public const int Health = 20;
    public const int Achievement_ID = 1653802;
    public const int Leaderboards_ID_EASY = 1162607;
    public const int Leaderboards_ID_MEDIUM = 1162617;
    public const int Leaderboards_ID_HARD = 1162627;

    public const string MapName = "Level 20";

    /// <summary>
    /// Sets how many wave sets are built, how many columns THE_WAVES_PATH has, and the first size
    /// of PathMap.
    /// </summary>
    public const int CountPathLevel = 3;

    /// <summary>
    /// Row count of THE_WAVES_PATH; each of the 30 rows gets a value in all three columns.
    /// </summary>
    public const int countWaves = 30;
    private const int mountNumberPrefab = 3;
    /// <summary>
    /// Must be assigned in the Inspector, since InitLevelData reads its bytes with no null check.
    /// </summary>
    public TextAsset bytesGrid;
    /// <summary>
    /// Flat x,y pairs, so the length is always even: 28 numbers here give 14 points. Each list in
    /// this set starts at x = -50 and ends at x = 1070.
    /// </summary>
    public int[] iPoints0Path1 = new int[]{
		-50,613,
		6,613,
        68,609,
        181,584,
		278,542,			
		373,449,
        456,382,
        549,278,
		610,192,
		710,146,
		839,119,
		938,113,
		1014,106,
		1070,106
	};
	public int[] iPoints0Path2 = new int[]{
		-50,577,
        14,577,
		73,582,	
		169,558,
		282,516,
		369,431,
		443,340,	
		576,214,
		700,181,
		848,140,
		952,131,
		1016,131,
		1070,131
	};
	public int[] iPoints0Path3 = new int[]{
		-50,639,
		13,639,
		88,624,
		197,610,
		301,558,
		399,492,
		504,402,
		555,313,
		620,248,	
		737,184,
		854,168,
		932,157,
		1012,157,
		1070,157
	};
	public int[] iPoints0Path4 = new int[]{
		-50,555,
		12,555,
		81,553,
		201,533,
		332,503,
		452,432,
		526,368,	
		595,286,
		693,233,	
		788,206,
		912,180,	
		983,167,	
		1017,161,	
		1070,161
	};
	/// <summary>
	/// Level 1 lists hold 22 points each and start at x = -50 with y between 322 and 356.
	/// </summary>
	public int[] iPoints1Path1 = new int[]{
		-50,325,
		8,345,
		55,376,
		122,437,	
		166,529,	
		185,601,	
		218,650,
		295,676,
		401,686,	
		487,689,	
		596,695,	
		683,699,	
		777,681,	
		857,642,	
		902,584,	
		941,499,	
		953,412,	
		953,320,	
		927,226,	
		933,139,	
		962,71,
		1015,9
	};
	public int[] iPoints1Path2 = new int[]{
		-50,342,
		7,362,
		50,390,
		113,446,	
		155,536,	
		171,606,	
		214,657,
		293,690,
		398,699,	
		486,702,	
		597,710,	
		687,714,	
		775,689,	
		854,639,	
		899,593,	
		938,511,	
		953,424,	
		951,331,	
		935,236,	
		924,145,	
		953,73,	
		1009,12
	};
	public int[] iPoints1Path3 = new int[]{
		-50,356,
		8,376,
		51,405,
		102,450,	
		139,538,	
		162,614,	
		201,661,
		276,690,
		391,710,	
		488,717,	
		599,722,	
		693,722,	
		778,694,	
		848,641,	
		897,592,	
		934,522,	
		953,435,	
		953,344,	
		936,254,	
		930,160,	
		955,63,
		1005,9
	};
	public int[] iPoints1Path4 = new int[]{
		-50,322,
		11,342,
		57,388,
		109,450,	
		153,539,	
		172,604,	
		234,682,	
		348,707,	
		444,718,	
		552,722,	
		640,708,	
		729,696,	
		830,653,	
		891,602,	
		930,534,	
		953,448,	
		956,361,	
		947,265,	
		925,191,	
		939,107,	
		964,53,
		1012,9
	};
	/// <summary>
	/// The four level 2 lists hold the same numbers as the level 1 lists, point for point.
	/// </summary>
	public int[] iPoints2Path1 = new int[]{
		-50,325,
		8,345,
		55,376,
		122,437,	
		166,529,	
		185,601,	
		218,650,
		295,676,
		401,686,	
		487,689,	
		596,695,	
		683,699,	
		777,681,	
		857,642,	
		902,584,	
		941,499,	
		953,412,	
		953,320,	
		927,226,	
		933,139,	
		962,71,
		1015,9
	};
	public int[] iPoints2Path2 = new int[]{
		-50,342,
		7,362,
		50,390,
		113,446,	
		155,536,	
		171,606,	
		214,657,
		293,690,
		398,699,	
		486,702,	
		597,710,	
		687,714,	
		775,689,	
		854,639,	
		899,593,	
		938,511,	
		953,424,	
		951,331,	
		935,236,	
		924,145,	
		953,73,	
		1009,12
	};
	public int[] iPoints2Path3 = new int[]{
		-50,356,
		8,376,
		51,405,
		102,450,	
		139,538,	
		162,614,	
		201,661,
		276,690,
		391,710,	
		488,717,	
		599,722,	
		693,722,	
		778,694,	
		848,641,	
		897,592,	
		934,522,	
		953,435,	
		953,344,	
		936,254,	
		930,160,	
		955,63,
		1005,9
	};
	public int[] iPoints2Path4 = new int[]{
		-50,322,
		11,342,
		57,388,
		109,450,	
		153,539,	
		172,604,	
		234,682,	
		348,707,	
		444,718,	
		552,722,	
		640,708,	
		729,696,	
		830,653,	
		891,602,	
		930,534,	
		953,448,	
		956,361,	
		947,265,	
		925,191,	
		939,107,	
		964,53,
		1012,9
	};
	/// <summary>
	/// No initializer, so these stay null or empty unless the Inspector fills them; InitLevelData
	/// skips level 3 in either case.
	/// </summary>
	public int[] iPoints3Path1;
	public int[] iPoints3Path2;
	public int[] iPoints3Path3;
	public int[] iPoints3Path4;
    public float[] MONEY_UNIT_COEFFICIENT;
    public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
    public int[] IsTowers;
    public int[,] THE_WAVES_PATH;
    public LevelData.THE_WAVES[] arrayWaves;

    /// <summary>
    /// Rebuilds every table on each call, so running InitLevelData twice gives fresh arrays rather
    /// than reusing the old ones.
    /// </summary>
    void InitData()
    {
        // All 24 slots are set below. Slots 18 to 23 repeat the values of slots 2 to 7, for
        // example slot 21 = slot 5 = 2.5.
        MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
        MONEY_UNIT_COEFFICIENT[0] = 1;//FootMan
        MONEY_UNIT_COEFFICIENT[1] = 1;//FootMan
        MONEY_UNIT_COEFFICIENT[2] = 2;//oni
        MONEY_UNIT_COEFFICIENT[18] = 2;//oni
        MONEY_UNIT_COEFFICIENT[3] = 1.5F;//lise
        MONEY_UNIT_COEFFICIENT[19] = 1.5F;//lise
        MONEY_UNIT_COEFFICIENT[4] = 1.5f;//weloper
        MONEY_UNIT_COEFFICIENT[20] = 1.5f;//weloper
        MONEY_UNIT_COEFFICIENT[5] = 2.5f;//titan
        MONEY_UNIT_COEFFICIENT[21] = 2.5f;//titan
        MONEY_UNIT_COEFFICIENT[6] = 2.6f;//sniper
        MONEY_UNIT_COEFFICIENT[22] = 2.6f;//sniper
        MONEY_UNIT_COEFFICIENT[7] = 2.6f;//soder
        MONEY_UNIT_COEFFICIENT[23] = 2.6f;//soder
        MONEY_UNIT_COEFFICIENT[8] = 2f;//general
        MONEY_UNIT_COEFFICIENT[9] = 2f;//kozak
        MONEY_UNIT_COEFFICIENT[10] = 2f;//snaider
        MONEY_UNIT_COEFFICIENT[11] = 2f;//medic
        MONEY_UNIT_COEFFICIENT[12] = 2f;//boss0
        MONEY_UNIT_COEFFICIENT[13] = 2f;//boss1
        MONEY_UNIT_COEFFICIENT[14] = 2f;//boss2
        MONEY_UNIT_COEFFICIENT[15] = 2f;//boss3
        MONEY_UNIT_COEFFICIENT[16] = 2f;//general
        MONEY_UNIT_COEFFICIENT[17] = 2f;//general

        // Follows the same layout as the money table. Slots 18 to 23 again copy slots 2 to 7, e.g.
        // 22 and 6 both hold 2.4.
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 0.8f;//FootMan
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 0.8f;//FootMan
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1;//oni
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1;//oni
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 1.4f;//lise
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 1.4f;//lise
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 1.4f;//weloper
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 1.4f;//weloper
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 2.1f;//titan
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.1f;//titan
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 2.4f;//sniper
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.4f;//sniper
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2.15f;//soder
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.15f;//soder
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 2f;//general
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 1.6f;//kozak
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1;//snaider
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f;//medic
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 1.5f;//boss0
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 1.5f;//boss1
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 1.5f;//boss2
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 3.5f;//boss3
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 3f;//general
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 1.8f;//general
        // All six tower slots get the same value, 4.
        IsTowers = new int[MAX_COUNT_TOWERS];
        IsTowers[0] = 4;
        IsTowers[1] = 4;
        IsTowers[2] = 4;
        IsTowers[3] = 4;
        IsTowers[4] = 4;
        IsTowers[5] = 4;

        // One wave set per path level. Its elements are written in place with no new, which works
        // because the slots start as value-type defaults.
        arrayWaves = new LevelData.THE_WAVES[CountPathLevel];

        // Set 0 has the smallest start count (15) and the lowest power (2), and only nine wave
        // strings against fifteen in the other sets.
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.3f;
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 2f;
        arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[0].START_COUNT = 15;
        arrayWaves[0].START_INTERVAL = 20;
        // Each entry is a comma-separated list of numbers, and an entry may name one number or
        // several.
        arrayWaves[0].WAVES = new string[9];
        arrayWaves[0].WAVES[0] = "11";
        arrayWaves[0].WAVES[1] = "12";
        arrayWaves[0].WAVES[2] = "11";
        arrayWaves[0].WAVES[3] = "13";
        arrayWaves[0].WAVES[4] = "11";
        arrayWaves[0].WAVES[5] = "13";
        arrayWaves[0].WAVES[6] = "14";
        arrayWaves[0].WAVES[7] = "13,14";
        arrayWaves[0].WAVES[8] = "14,15";

        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.8f;
        arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[1].START_COUNT = 20;
        arrayWaves[1].START_INTERVAL = 20;
        arrayWaves[1].WAVES = new string[15];
        arrayWaves[1].WAVES[0] = "1,2";
        arrayWaves[1].WAVES[1] = "2";
        arrayWaves[1].WAVES[2] = "19";
        arrayWaves[1].WAVES[3] = "3,4";
        arrayWaves[1].WAVES[4] = "19,20,5";
        arrayWaves[1].WAVES[5] = "4,21";
        arrayWaves[1].WAVES[6] = "5";
        arrayWaves[1].WAVES[7] = "4,21,6";
        arrayWaves[1].WAVES[8] = "5";
        arrayWaves[1].WAVES[9] = "21,6";
        arrayWaves[1].WAVES[10] = "22";
        arrayWaves[1].WAVES[11] = "6,23,8";
        arrayWaves[1].WAVES[12] = "7,8";
        arrayWaves[1].WAVES[13] = "24,9,10";
        arrayWaves[1].WAVES[14] = "10";

        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
        // Set 2 differs from set 1 in only three ways: the count power is 2.9 instead of 2.8, the
        // start interval is 15 instead of 20, and the wave strings differ.
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.9f;
        arrayWaves[2].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[2].START_COUNT = 20;
        arrayWaves[2].START_INTERVAL = 15;
        arrayWaves[2].WAVES = new string[15];
        arrayWaves[2].WAVES[0] = "1";
        arrayWaves[2].WAVES[1] = "2";
        arrayWaves[2].WAVES[2] = "3";
        arrayWaves[2].WAVES[3] = "19";
        arrayWaves[2].WAVES[4] = "3";
        arrayWaves[2].WAVES[5] = "4";
        arrayWaves[2].WAVES[6] = "20";
        arrayWaves[2].WAVES[7] = "5";
        arrayWaves[2].WAVES[8] = "21";
        arrayWaves[2].WAVES[9] = "6";
        arrayWaves[2].WAVES[10] = "7";
        arrayWaves[2].WAVES[11] = "23";
        arrayWaves[2].WAVES[12] = "8";
        arrayWaves[2].WAVES[13] = "9";
        // The last entry repeats one number five times, each with a value in parentheses, unlike
        // the plain numbers used elsewhere.
        arrayWaves[2].WAVES[14] = "16(0.01),16(0.01),16(0.01),16(0.01),16(0.01)";
        // Rows are wave indices 0 to 29 and columns are path levels 0 to 2. Every cell holds 0 or
        // 1.
        THE_WAVES_PATH = new int[countWaves, CountPathLevel];

        // Column 0 is 1 only at waves 4, 10, 14, 16, 20, 23 and 25; every other row is 0.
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

        // Column 1 is 1 on even waves and column 2 on odd waves. So for any row exactly one of the
        // two is 1, e.g. row 7 is (0, 0, 1).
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
    }

    /// <summary>
    /// Call order matters. InitData must fill the fields before they are copied, PathMap must be
    /// allocated before the fillPath calls, and InitPathPoints runs only after every field of
    /// levelData is set.
    /// </summary>
    public void InitLevelData(LevelData levelData)
    {
        InitData();
        // Copies value by value, so levelData.MONEY_UNIT_COEFFICIENT must already exist with at
        // least 24 slots. Later edits to it do not reach this component's array.
        for (int i = 0; i < MAX_COUNT_UNITS; ++i)
        {
            levelData.MONEY_UNIT_COEFFICIENT[i] = MONEY_UNIT_COEFFICIENT[i];
        }

        levelData.gameGlobalTimeMax = gameGlobalTimeMax;

        levelData.StartCash = StartCash;
        levelData.Health = Health;
        levelData.Achievement_ID = Achievement_ID;
        levelData.Leaderboards_ID_EASY = Leaderboards_ID_EASY;
        levelData.Leaderboards_ID_HARD = Leaderboards_ID_HARD;
        levelData.Leaderboards_ID_MEDIUM = Leaderboards_ID_MEDIUM;

        levelData.MapName = MapName;
        levelData.CountPathLevel = CountPathLevel;

        // A new 3×4 PathMap replaces any earlier one on each call, before any path is filled.
        levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];
        // TextAsset.bytes gives the raw content of the asset assigned to bytesGrid.
        levelData.bytesGrid = bytesGrid.bytes;
        // Only the first list of a level is checked. Null and empty both skip the level, while the
        // other three lists are passed as they are.
        if (iPoints0Path1 != null && iPoints0Path1.Length > 0)
        {
            levelData.fillPath(0, iPoints0Path1, iPoints0Path2, iPoints0Path3, iPoints0Path4);
        }
        if (iPoints1Path1 != null && iPoints1Path1.Length > 0)
        {
            levelData.fillPath(1, iPoints1Path1, iPoints1Path2, iPoints1Path3, iPoints1Path4);
        }
        if (iPoints2Path1 != null && iPoints2Path1.Length > 0)
        {
            levelData.fillPath(2, iPoints2Path1, iPoints2Path2, iPoints2Path3, iPoints2Path4);
        }
        if (iPoints3Path1 != null && iPoints3Path1.Length > 0)
        {
            levelData.fillPath(3, iPoints3Path1, iPoints3Path2, iPoints3Path3, iPoints3Path4);
        }
        // Assigned by reference, unlike the money table: levelData and this component now share
        // the same array, and the same holds for the arrays assigned below.
        levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
        levelData.IsTowers = IsTowers;

        levelData.THE_WAVES_PATH = THE_WAVES_PATH;

        levelData.arrayWaves = arrayWaves;

        levelData.countWaves = countWaves;

        // Copies the private constant 3. It is the only value that levelData cannot read from a
        // public member of this class.
        levelData.mountNumberPrefab = mountNumberPrefab;

        // Receives the same wave-set array already stored in levelData.arrayWaves two steps
        // earlier.
        levelData.InitPathPoints(arrayWaves);
    }
}
