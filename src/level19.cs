/*
 * Holds the fixed settings of one level and pushes them into a LevelData object. InitLevelData
 * first calls InitData, which builds two per-unit coefficient tables, a tower table, three wave
 * sets and a per-wave path table. It then copies the scalar constants and hands each non-empty
 * group of four point lists to LevelData.fillPath. Next it assigns the built arrays, and it ends
 * by calling InitPathPoints on the wave sets. Each call rebuilds every array, so a LevelData
 * filled earlier keeps the arrays from its own call.
 */
using UnityEngine;

public class level19 : MonoBehaviour
{
    /// <summary>
    /// Length of both per-unit coefficient tables and the number of entries InitLevelData copies
    /// one by one into levelData.MONEY_UNIT_COEFFICIENT, so that receiving array must already hold
    /// at least this many elements.
    /// </summary>
    private const int MAX_COUNT_UNITS = 24;
    /// <summary>
    /// Size of IsTowers; InitData writes every one of these slots.
    /// </summary>
    private const int MAX_COUNT_TOWERS = 6;
    /// <summary>
    /// Second dimension of the PathMap allocated in InitLevelData, matching the four variant lists
    /// each path index passes to fillPath.
    /// </summary>
    private const int MAX_ALTERNATIVE_PATH = 4;

    /// <summary>
    /// Copied unchanged into levelData.gameGlobalTimeMax.
    /// </summary>
    public const int gameGlobalTimeMax = 100000;

    public const int StartCash = 190;
    public const int Health = 20;
    public const int Achievement_ID = 1653792;
    public const int Leaderboards_ID_EASY = 1162577;
    public const int Leaderboards_ID_MEDIUM = 1162587;
    public const int Leaderboards_ID_HARD = 1162597;
    public const string MapName = "Level 19";

    /// <summary>
    /// Must be assigned on the scene object, because InitLevelData reads its bytes with no null
    /// check.
    /// </summary>
    public TextAsset bytesGrid;

    /// <summary>
    /// Sizes arrayWaves, the column count of THE_WAVES_PATH and the first dimension of PathMap.
    /// </summary>
    public const int CountPathLevel = 3;
    /// <summary>
    /// Each path index has four variant lists that go to fillPath together. Within each group shown
    /// here the lists have equal lengths: 22 values for group 0, 32 for group 1 and 34 for group 2.
    /// Because these are public serialized fields, values saved on the scene object replace these
    /// initializers.
    /// </summary>
    public int[] iPoints0Path1 = { 71, 820, 71, 758, 76, 646, 110, 436, 175, 319, 316, 221, 503, 167, 704, 111, 882, 84, 1017, 72, 1070, 72 };
    public int[] iPoints0Path2 = { 40, 820, 40, 756, 53, 638, 83, 424, 158, 295, 300, 197, 492, 126, 697, 84, 886, 60, 1017, 50, 1070, 50 };
    public int[] iPoints0Path3 = { 96, 820, 96, 761, 102, 646, 139, 438, 197, 330, 328, 239, 514, 186, 713, 133, 889, 102, 1019, 116, 1070, 116 };
    public int[] iPoints0Path4 = { 37, 820, 37, 762, 77, 646, 142, 444, 201, 332, 327, 241, 497, 165, 696, 85, 882, 64, 1018, 73, 1070, 73 };

    public int[] iPoints1Path1 = { -50, 20, 8, 20, 67, 44, 153, 96, 207, 178, 271, 267, 350, 298, 465, 291, 581, 294, 678, 310, 756, 289, 824, 216, 900, 141, 967, 101, 1017, 85, 1070, 85 };
    public int[] iPoints1Path2 = { -50, 44, 10, 44, 65, 60, 144, 106, 198, 183, 264, 276, 350, 315, 470, 304, 579, 308, 681, 325, 761, 305, 835, 231, 911, 158, 972, 116, 1016, 110, 1070, 110 };
    public int[] iPoints1Path3 = { -50, 60, 12, 60, 67, 68, 140, 110, 192, 187, 253, 284, 352, 330, 471, 309, 584, 307, 680, 332, 762, 312, 840, 236, 908, 163, 972, 122, 1018, 117, 1070, 117 };
    public int[] iPoints1Path4 = { -50, 27, 11, 27, 66, 63, 145, 114, 200, 185, 262, 283, 345, 327, 467, 307, 582, 297, 681, 317, 760, 311, 839, 237, 904, 150, 972, 111, 1016, 93, 1070, 93 };

    public int[] iPoints2Path1 = { 213, 820, 213, 760, 210, 664, 196, 554, 205, 455, 249, 369, 325, 319, 414, 299, 525, 295, 618, 301, 724, 298, 814, 316, 880, 422, 927, 578, 930, 692, 932, 757, 932, 820 };
    public int[] iPoints2Path2 = { 232, 820, 232, 759, 227, 668, 207, 554, 216, 460, 255, 381, 323, 332, 417, 313, 527, 305, 618, 311, 724, 308, 813, 322, 875, 428, 919, 571, 919, 694, 919, 760, 919, 820 };
    public int[] iPoints2Path3 = { 245, 820, 245, 760, 234, 668, 211, 551, 216, 455, 255, 388, 327, 337, 420, 319, 524, 309, 622, 315, 727, 316, 810, 327, 868, 430, 914, 578, 914, 695, 911, 761, 911, 820 };
    public int[] iPoints2Path4 = { 244, 820, 244, 759, 224, 668, 207, 551, 207, 456, 250, 380, 329, 334, 423, 319, 531, 309, 623, 306, 738, 318, 815, 334, 871, 429, 928, 579, 930, 690, 914, 758, 914, 820 };

    /// <summary>
    /// No initializer here, so InitLevelData's null-or-empty check skips path index 3 unless values
    /// are supplied on the scene object.
    /// </summary>
    public int[] iPoints3Path1;
    public int[] iPoints3Path2;
    public int[] iPoints3Path3;
    public int[] iPoints3Path4;

	/// <summary>
	/// Both coefficient arrays are allocated and filled in InitData, not at declaration.
	/// </summary>
	public float[] MONEY_UNIT_COEFFICIENT;
	public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
    public int[] IsTowers;
    /// <summary>
    /// Indexed as [wave, path level], sized countWaves by CountPathLevel in InitData.
    /// </summary>
    public int[,] THE_WAVES_PATH;
    public LevelData.THE_WAVES[] arrayWaves;

    /// <summary>
    /// Row count of THE_WAVES_PATH; changing it means refilling that table, since unwritten cells
    /// default to 0.
    /// </summary>
    public const int countWaves = 30;

    private const int mountNumberPrefab = 3;

    /// <summary>
    /// Allocates fresh arrays on every call, so it must run before anything reads these fields.
    /// </summary>
    void InitData()
    {
        MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
        // All 24 indices are written, and indices 18 to 23 repeat the values of 2 to 7 in order.
        // For example, index 4 and index 20 both get 2.5.
        MONEY_UNIT_COEFFICIENT[0] = 1f;
        MONEY_UNIT_COEFFICIENT[1] = 1f;
        MONEY_UNIT_COEFFICIENT[2] = 2.5f;
        MONEY_UNIT_COEFFICIENT[18] = 2.5f;
        MONEY_UNIT_COEFFICIENT[3] = 2f;
        MONEY_UNIT_COEFFICIENT[19] = 2f;
        MONEY_UNIT_COEFFICIENT[4] = 2.5f;
        MONEY_UNIT_COEFFICIENT[20] = 2.5f;
        MONEY_UNIT_COEFFICIENT[5] = 3f;
        MONEY_UNIT_COEFFICIENT[21] = 3f;
        MONEY_UNIT_COEFFICIENT[6] = 3f;
        MONEY_UNIT_COEFFICIENT[22] = 3f;
        MONEY_UNIT_COEFFICIENT[7] = 3f;
        MONEY_UNIT_COEFFICIENT[23] = 3f;
        MONEY_UNIT_COEFFICIENT[8] = 2f;
        MONEY_UNIT_COEFFICIENT[9] = 2f;
        MONEY_UNIT_COEFFICIENT[10] = 2f;
        MONEY_UNIT_COEFFICIENT[11] = 2f;
        MONEY_UNIT_COEFFICIENT[12] = 2f;
        MONEY_UNIT_COEFFICIENT[13] = 2f;
        MONEY_UNIT_COEFFICIENT[14] = 2f;
        MONEY_UNIT_COEFFICIENT[15] = 2f;
        MONEY_UNIT_COEFFICIENT[16] = 2f;
        MONEY_UNIT_COEFFICIENT[17] = 2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
        // Same mirroring as the money table: 18 to 23 repeat 2 to 7, so index 7 and index 23 are
        // both 2. Indices 10 to 14 stay at 1 and 15 is the largest at 4.
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1.1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1.1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 1.1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 1.1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 1.7f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 1.7f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 1.6f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 1.6f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 1.7f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 1.7f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 1.9f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 1.7f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 3.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 0.9f;
        // Every one of the six entries is set to the same value, 4.
        IsTowers = new int[MAX_COUNT_TOWERS];
        IsTowers[0] = 4;
        IsTowers[1] = 4;
        IsTowers[2] = 4;
        IsTowers[3] = 4;
        IsTowers[4] = 4;
        IsTowers[5] = 4;
        // One wave set per path level, each with its own coefficients and start values. Their
        // WAVES arrays have 7, 19 and 15 entries.
        arrayWaves = new LevelData.THE_WAVES[CountPathLevel];
        // Elements are written in place right after allocation, without being constructed
        // individually.
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.2f;
        arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[0].START_COUNT = 13;
        arrayWaves[0].START_INTERVAL = 20;
        // Entries are comma-separated lists, some carrying a number in parentheses. They are
        // stored as plain strings and passed to LevelData without being parsed here.
        arrayWaves[0].WAVES = new string[7];
        arrayWaves[0].WAVES[0] = "11";
        arrayWaves[0].WAVES[1] = "11";
        arrayWaves[0].WAVES[2] = "12";
        arrayWaves[0].WAVES[3] = "12";
        arrayWaves[0].WAVES[4] = "13";
        arrayWaves[0].WAVES[5] = "13,14";
        arrayWaves[0].WAVES[6] = "15";
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.5f;
        arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[1].START_COUNT = 20;
        arrayWaves[1].START_INTERVAL = 20;
        arrayWaves[1].WAVES = new string[19];
        arrayWaves[1].WAVES[0] = "3,1(1)";
        arrayWaves[1].WAVES[1] = "2";
        arrayWaves[1].WAVES[2] = "2";
        arrayWaves[1].WAVES[3] = "3";
        arrayWaves[1].WAVES[4] = "19";
        arrayWaves[1].WAVES[5] = "4";
        arrayWaves[1].WAVES[6] = "20";
        arrayWaves[1].WAVES[7] = "5";
        arrayWaves[1].WAVES[8] = "21";
        arrayWaves[1].WAVES[9] = "6";
        arrayWaves[1].WAVES[10] = "22";
        arrayWaves[1].WAVES[11] = "7";
        arrayWaves[1].WAVES[12] = "23";
        arrayWaves[1].WAVES[13] = "8";
        arrayWaves[1].WAVES[14] = "24";
        arrayWaves[1].WAVES[15] = "9";
        arrayWaves[1].WAVES[16] = "9";
        arrayWaves[1].WAVES[17] = "10";
        // Final entry of this set; both items carry the same parenthesized value.
        arrayWaves[1].WAVES[18] = "16(0.01),17(0.01)";
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.5f;
        arrayWaves[2].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[2].START_COUNT = 20;
        arrayWaves[2].START_INTERVAL = 15;
        arrayWaves[2].WAVES = new string[15];
        arrayWaves[2].WAVES[0] = "1,2";
        arrayWaves[2].WAVES[1] = "2,1";
        arrayWaves[2].WAVES[2] = "3,2,1";
        arrayWaves[2].WAVES[3] = "19,4(1.5)";
        arrayWaves[2].WAVES[4] = "20";
        arrayWaves[2].WAVES[5] = "4,5";
        arrayWaves[2].WAVES[6] = "20,6";
        arrayWaves[2].WAVES[7] = "4,5,22";
        arrayWaves[2].WAVES[8] = "21,6";
        arrayWaves[2].WAVES[9] = "22,7";
        arrayWaves[2].WAVES[10] = "23";
        arrayWaves[2].WAVES[11] = "7,24";
        arrayWaves[2].WAVES[12] = "8";
        arrayWaves[2].WAVES[13] = "9";
        arrayWaves[2].WAVES[14] = "17(0.01),16(0.01)";
        // Every cell of the 30 by 3 table is written explicitly with 0 or 1. For example, wave 4
        // reads 1 in columns 0 and 1 and 0 in column 2.
        THE_WAVES_PATH = new int[countWaves, CountPathLevel];
        // Column 0 holds 1 only at waves 4, 8, 12, 17, 21, 25 and 27.
        THE_WAVES_PATH[0, 0] = 0;
        THE_WAVES_PATH[1, 0] = 0;
        THE_WAVES_PATH[2, 0] = 0;
        THE_WAVES_PATH[3, 0] = 0;
        THE_WAVES_PATH[4, 0] = 1;
        THE_WAVES_PATH[5, 0] = 0;
        THE_WAVES_PATH[6, 0] = 0;
        THE_WAVES_PATH[7, 0] = 0;
        THE_WAVES_PATH[8, 0] = 1;
        THE_WAVES_PATH[9, 0] = 0;
        THE_WAVES_PATH[10, 0] = 0;
        THE_WAVES_PATH[11, 0] = 0;
        THE_WAVES_PATH[12, 0] = 1;
        THE_WAVES_PATH[13, 0] = 0;
        THE_WAVES_PATH[14, 0] = 0;
        THE_WAVES_PATH[15, 0] = 0;
        THE_WAVES_PATH[16, 0] = 0;
        THE_WAVES_PATH[17, 0] = 1;
        THE_WAVES_PATH[18, 0] = 0;
        THE_WAVES_PATH[19, 0] = 0;
        THE_WAVES_PATH[20, 0] = 0;
        THE_WAVES_PATH[21, 0] = 1;
        THE_WAVES_PATH[22, 0] = 0;
        THE_WAVES_PATH[23, 0] = 0;
        THE_WAVES_PATH[24, 0] = 0;
        THE_WAVES_PATH[25, 0] = 1;
        THE_WAVES_PATH[26, 0] = 0;
        THE_WAVES_PATH[27, 0] = 1;
        THE_WAVES_PATH[28, 0] = 0;
        THE_WAVES_PATH[29, 0] = 0;
		
        // Column 1 mixes 0 and 1 without a fixed period.
        THE_WAVES_PATH[0, 1] = 1;
        THE_WAVES_PATH[1, 1] = 0;
        THE_WAVES_PATH[2, 1] = 1;
        THE_WAVES_PATH[3, 1] = 0;
        THE_WAVES_PATH[4, 1] = 1;
        THE_WAVES_PATH[5, 1] = 1;
        THE_WAVES_PATH[6, 1] = 1;
        THE_WAVES_PATH[7, 1] = 0;
        THE_WAVES_PATH[8, 1] = 1;
        THE_WAVES_PATH[9, 1] = 0;
        THE_WAVES_PATH[10, 1] = 1;
        THE_WAVES_PATH[11, 1] = 0;
        THE_WAVES_PATH[12, 1] = 1;
        THE_WAVES_PATH[13, 1] = 1;
        THE_WAVES_PATH[14, 1] = 1;
        THE_WAVES_PATH[15, 1] = 0;
        THE_WAVES_PATH[16, 1] = 1;
        THE_WAVES_PATH[17, 1] = 0;
        THE_WAVES_PATH[18, 1] = 1;
        THE_WAVES_PATH[19, 1] = 0;
        THE_WAVES_PATH[20, 1] = 1;
        THE_WAVES_PATH[21, 1] = 1;
        THE_WAVES_PATH[22, 1] = 1;
        THE_WAVES_PATH[23, 1] = 0;
        THE_WAVES_PATH[24, 1] = 1;
        THE_WAVES_PATH[25, 1] = 0;
        THE_WAVES_PATH[26, 1] = 1;
        THE_WAVES_PATH[27, 1] = 0;
        THE_WAVES_PATH[28, 1] = 1;
        THE_WAVES_PATH[29, 1] = 1;
		
        // Column 2 alternates strictly, 0 on even waves and 1 on odd waves.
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
    /// Fills the given LevelData from this level's settings; levelData must be non-null and its
    /// MONEY_UNIT_COEFFICIENT array already allocated.
    /// </summary>
    public void InitLevelData(LevelData levelData)
    {
        // Must come first; otherwise the arrays copied below are null or stale.
        InitData();
        for (int i = 0; i < MAX_COUNT_UNITS; ++i)
        {
            // Copied element by element into the receiver's own array, unlike the later tables,
            // which are assigned by reference.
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
        // A fresh PathMap is allocated on every call, so the fillPath calls below write into an
        // empty map.
        levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel,MAX_ALTERNATIVE_PATH];
        
        // Throws if bytesGrid is unassigned, and nothing later in this method runs in that case.
        levelData.bytesGrid = bytesGrid.bytes;

        // Only the first variant list is checked; the other three in a group are passed as they
        // are.
        if (iPoints0Path1 != null && iPoints0Path1.Length > 0)
            levelData.fillPath(0, iPoints0Path1, iPoints0Path2, iPoints0Path3, iPoints0Path4);
        if (iPoints1Path1 != null && iPoints1Path1.Length > 0)
            levelData.fillPath(1, iPoints1Path1, iPoints1Path2, iPoints1Path3, iPoints1Path4);
        if (iPoints2Path1 != null && iPoints2Path1.Length > 0)
            levelData.fillPath(2, iPoints2Path1, iPoints2Path2, iPoints2Path3, iPoints2Path4);
        if (iPoints3Path1 != null && iPoints3Path1.Length > 0)
            levelData.fillPath(3, iPoints3Path1, iPoints3Path2, iPoints3Path3, iPoints3Path4);
        // Array assignment shares the instance, so later changes to these fields' elements are
        // visible through levelData.
        levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
        levelData.IsTowers = IsTowers;

        levelData.THE_WAVES_PATH = THE_WAVES_PATH;
        levelData.arrayWaves = arrayWaves;
        levelData.countWaves = countWaves;
        levelData.mountNumberPrefab = mountNumberPrefab;
        // Runs last, after the paths, THE_WAVES_PATH and arrayWaves have all been set on
        // levelData.
        levelData.InitPathPoints(arrayWaves);
    }
}
