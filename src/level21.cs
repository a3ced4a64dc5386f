/*
 * Builds the fixed setup of one map and loads it into a LevelData object when InitLevelData is
 * called. InitLevelData first runs InitData, which fills the unit coefficient tables, the tower
 * list, one wave definition per route group and the wave-to-group flag table. It then copies the
 * scalar constants, reads the grid bytes from the TextAsset and hands each route group's four
 * point arrays to levelData.fillPath. Most arrays are passed by reference, so levelData and this
 * component share them afterwards. levelData.InitPathPoints runs last, once the paths and waves
 * are in place.
 */
using UnityEngine;

public class level21 : MonoBehaviour
{
    /// <summary>
    /// Sets the length of both unit coefficient tables and the number of entries the money copy
    /// loop reads, so unit indices run from 0 to 23.
    /// </summary>
    private const int MAX_COUNT_UNITS = 24;
    /// <summary>
    /// Length of IsTowers; InitData writes all six entries.
    /// </summary>
    private const int MAX_COUNT_TOWERS = 6;
    /// <summary>
    /// Second dimension of levelData.PathMap, matching the four alternative point arrays given for
    /// each route group.
    /// </summary>
    private const int MAX_ALTERNATIVE_PATH = 4;

    /// <summary>
    /// This and the next constants are copied unchanged onto levelData in InitLevelData.
    /// </summary>
    public const int gameGlobalTimeMax= 100000;
    public const int StartCash = 390;
    public const int Health = 20;

    /// <summary>
    /// The ID constants and MapName are copied unchanged onto the matching LevelData fields.
    /// </summary>
    public const int Achievement_ID = 0;
    public const int Leaderboards_ID_EASY = 0;
    public const int Leaderboards_ID_MEDIUM = 0;
    public const int Leaderboards_ID_HARD = 0;
    public const string MapName = "Level 21";

    /// <summary>
    /// Number of route groups. It sizes arrayWaves, the second dimension of THE_WAVES_PATH and the
    /// first dimension of PathMap, and matches the five iPoints groups. Changing it needs matching
    /// point arrays, fillPath calls and wave definitions.
    /// </summary>
    public const int CountPathLevel = 5;


    /// <summary>
    /// Row count of THE_WAVES_PATH; it is also copied to levelData.countWaves.
    /// </summary>
    public const int countWaves = 30;
    private const int mountNumberPrefab = 2;

    /// <summary>
    /// Must be assigned on the component, because InitLevelData reads bytesGrid.bytes with no null
    /// check.
    /// </summary>
    public TextAsset bytesGrid;

    /// <summary>
    /// Allocated and filled by InitData, so any serialized values are replaced each time
    /// InitLevelData runs.
    /// </summary>
    public float[] MONEY_UNIT_COEFFICIENT;
    public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

    
    /// <summary>
    /// Each array is a flat list of x,y pairs, so its length must be even. Group 0 starts at x =
    /// -50, left of the 0..1070 span, and ends at x = 1070. The point arrays are public fields on a
    /// MonoBehaviour, so values serialized on the component override these initializers.
    /// </summary>
    public int[] iPoints0Path1 = {-50,274, 10,274, 116,277, 274,306, 396,351, 545,379, 702,385, 865,359, 1014,338, 1070,338};
    public int[] iPoints0Path2 = {-50,300, 12,300, 119,306, 277,337, 392,383, 554,413, 704,414, 875,397, 1018,392, 1070,392};
    public int[] iPoints0Path3 = {-50,242, 17,242, 126,249, 275,281, 407,329, 553,354, 709,364, 859,343, 1013,319, 1070,319};
    /// <summary>
    /// The alternatives in a group need not have the same number of points: this one has nine
    /// pairs, while the other three in group 0 have ten.
    /// </summary>
    public int[] iPoints0Path4 = {-50,245, 22,245, 185,280, 354,346, 475,397, 608,412, 826,392, 1013,364, 1070,364};
    /// <summary>
    /// Group 1 enters from y = -50 and leaves at x = 1070. Its four alternatives run a few units
    /// apart along the same route.
    /// </summary>
    public int[] iPoints1Path1 = {44,-50, 44,8, 59,65, 119,120, 197,148, 274,154, 354,148, 442,113, 542,97, 632,106, 709,139, 762,200, 798,331, 797,431, 829,550, 898,613, 976,646, 1019,659, 1070,659};
    public int[] iPoints1Path2 = {30,-50, 30,8, 50,73, 113,130, 199,157, 274,163, 359,158, 446,122, 542,109, 628,117, 706,149, 756,207, 789,331, 790,436, 825,558, 896,626, 975,657, 1016,673, 1070,673};
    public int[] iPoints1Path3 = {22,-50, 22,8, 43,78, 113,139, 200,164, 275,171, 361,166, 451,129, 543,117, 627,126, 703,159, 751,211, 776,327, 780,431, 806,546, 887,629, 972,664, 1019,682, 1070,682};
    public int[] iPoints1Path4 = {40,-50, 40,8, 54,64, 112,133, 199,163, 276,173, 359,158, 451,124, 541,107, 633,111, 707,144, 761,202, 797,331, 796,433, 808,544, 887,624, 971,654, 1019,667, 1070,667};
    /// <summary>
    /// Group 2 also starts at y = -50 but swings farther down before ending near y = 130 at x =
    /// 1070.
    /// </summary>
    public int[] iPoints2Path1 = {45,-50, 45,8, 64,77, 128,126, 184,163, 227,224, 263,299, 278,393, 308,488, 368,569, 476,625, 566,635, 658,621, 740,557, 769,426, 779,307, 815,218, 869,157, 940,128, 988,128, 1018,131, 1070,131};
    public int[] iPoints2Path2 = {34,-50, 34,9, 58,82, 126,136, 179,174, 221,230, 252,306, 270,395, 301,493, 364,576, 477,634, 569,644, 662,630, 747,561, 781,430, 789,313, 822,225, 875,167, 942,138, 1018,138, 1070,138};
    public int[] iPoints2Path3 = {25,-50, 25,11, 54,89, 124,143, 177,180, 214,237, 246,313, 258,396, 290,498, 358,585, 477,643, 568,652, 665,639, 754,568, 792,430, 799,317, 828,230, 880,174, 943,146, 1018,143, 1070,143};
    public int[] iPoints2Path4 = {44,-50, 44,10, 56,80, 129,131, 184,170, 225,225, 251,310, 258,395, 300,491, 369,571, 477,625, 567,637, 661,631, 753,572, 792,432, 793,311, 823,222, 870,163, 940,131, 1014,130, 1070,130};
    /// <summary>
    /// Groups 3 and 4 start at y = 820, the opposite edge from groups 1 and 2, and also end at x =
    /// 1070.
    /// </summary>
    public int[] iPoints3Path1 = {27,820, 27,757, 41,670, 93,619, 168,587, 223,571, 258,521, 269,450, 251,361, 266,256, 319,173, 417,118, 503,98, 593,100, 678,118, 762,132, 865,118, 947,118, 1018,129, 1070,129};
    public int[] iPoints3Path2 = {38,820, 38,756, 53,674, 96,628, 169,599, 228,577, 265,524, 280,447, 261,362, 275,260, 325,181, 419,126, 504,108, 590,111, 676,127, 762,142, 869,128, 946,130, 1015,140, 1070,140};
    public int[] iPoints3Path3 = {47,820, 47,758, 60,677, 101,638, 172,608, 233,584, 273,528, 288,448, 272,365, 284,265, 333,186, 420,136, 506,116, 589,122, 674,135, 764,151, 869,137, 946,141, 1019,151, 1070,151};
    public int[] iPoints3Path4 = {29,820, 29,754, 58,675, 99,630, 176,593, 245,554, 295,473, 274,385, 275,265, 326,178, 417,123, 509,106, 592,115, 678,139, 764,149, 873,130, 946,128, 1015,135, 1070,135};
    public int[] iPoints4Path1 = {26,820, 26,759, 43,673, 114,613, 188,586, 301,583, 406,596, 516,630, 621,629, 713,588, 758,507, 770,399, 785,290, 815,214, 873,155, 941,124, 1021,126, 1070,126};
    public int[] iPoints4Path2 = {36,820, 36,760, 50,678, 119,622, 191,597, 301,592, 405,606, 515,639, 623,638, 720,595, 768,512, 780,401, 796,298, 823,222, 880,165, 945,135, 1017,138, 1070,138};
    public int[] iPoints4Path3 = {49,820, 49,760, 59,682, 124,627, 192,606, 300,603, 405,616, 514,648, 624,647, 727,603, 777,518, 793,404, 806,304, 831,228, 888,173, 950,146, 1018,149, 1070,149};
    public int[] iPoints4Path4 = {30,820, 30,760, 54,678, 117,614, 189,598, 303,605, 403,615, 511,649, 625,650, 721,601, 770,514, 780,400, 788,292, 820,220, 879,167, 947,136, 1017,139, 1070,139};

    /// <summary>
    /// Shared with levelData by reference after InitLevelData.
    /// </summary>
    public int[] IsTowers;
    /// <summary>
    /// Indexed as [wave, route group]. Every cell holds 0 or 1, and InitData sets each one
    /// explicitly.
    /// </summary>
    public int[,] THE_WAVES_PATH;

    /// <summary>
    /// One entry per route group, indexed the same way as the iPoints groups and the columns of
    /// THE_WAVES_PATH.
    /// </summary>
    public LevelData.THE_WAVES[] arrayWaves;


    /// <summary>
    /// Allocates every table again with new on each call, so repeated calls start from the values
    /// below.
    /// </summary>
    void InitData()
    {
        // Indices are set out of order, but all 24 from 0 to 23 get a value. Indices 2 to 7 share
        // their values with 18 to 23 in the same pairs (2/18, 3/19 … 7/23).
        MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
        MONEY_UNIT_COEFFICIENT[0] = 1.0f;
        MONEY_UNIT_COEFFICIENT[1] = 1.0f;
        MONEY_UNIT_COEFFICIENT[2] = 2.0f;
        MONEY_UNIT_COEFFICIENT[18] = 2.0f;
        MONEY_UNIT_COEFFICIENT[3] = 1.5f;
        MONEY_UNIT_COEFFICIENT[19] = 1.5f;
        MONEY_UNIT_COEFFICIENT[4] = 1.5f;
        MONEY_UNIT_COEFFICIENT[20] = 1.5f;

        MONEY_UNIT_COEFFICIENT[5] = 2.5f;
        MONEY_UNIT_COEFFICIENT[21] = 2.5f;
        MONEY_UNIT_COEFFICIENT[6] = 2.5f;
        MONEY_UNIT_COEFFICIENT[22] = 2.5f;
        MONEY_UNIT_COEFFICIENT[7] = 2.5f;
        MONEY_UNIT_COEFFICIENT[23] = 2.5f;
        MONEY_UNIT_COEFFICIENT[8] = 2.0f;
        MONEY_UNIT_COEFFICIENT[9] = 2.0f;
        MONEY_UNIT_COEFFICIENT[10] = 2.0f;
        MONEY_UNIT_COEFFICIENT[11] = 2.0f;
        MONEY_UNIT_COEFFICIENT[12] = 2.0f;
        MONEY_UNIT_COEFFICIENT[13] = 2.0f;
        MONEY_UNIT_COEFFICIENT[14] = 2.0f;
        MONEY_UNIT_COEFFICIENT[15] = 2.0f;
        MONEY_UNIT_COEFFICIENT[16] = 2.0f;
        MONEY_UNIT_COEFFICIENT[17] = 2.0f;

        // Covers all 24 indices, using the same 2/18 … 7/23 pairing as the money table.
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 1.0f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 1.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 2.1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 2.1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 2.4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 2.4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 2.4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 2.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2.05f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.05f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 1.65f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 1.35f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1.0f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 2.0f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 2.0f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 2.0f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 3.0f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 3.0f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 1.0f;

        // All six tower entries get the same value, 4.
        IsTowers = new int[MAX_COUNT_TOWERS];
        IsTowers[0] = 4;
        IsTowers[1] = 4;
        IsTowers[2] = 4;
        IsTowers[3] = 4;
        IsTowers[4] = 4;
        IsTowers[5] = 4;

        // Element fields are written in place right after allocation, without constructing the
        // elements first.
        arrayWaves = new LevelData.THE_WAVES[CountPathLevel];

        // Group 0 has its own multipliers: 1.5 count coefficient and 1.8 count power, while the
        // other groups use 2 and 3.
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 1.8f;
        arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
        arrayWaves[0].START_COUNT = 13;
        arrayWaves[0].START_INTERVAL = 20;
        // Entries are comma-separated numbers, some followed by a bracketed value such as 2(2) or
        // 4(1.5). The strings are stored as they are and read later by levelData.InitPathPoints.
        // Entry counts differ per group (8, 15, 15, 10, 10), and none of them equals countWaves.
        arrayWaves[0].WAVES = new string[8];
        arrayWaves[0].WAVES[0] = "11";
        arrayWaves[0].WAVES[1] = "11";
        arrayWaves[0].WAVES[2] = "11";
        arrayWaves[0].WAVES[3] = "12";
        arrayWaves[0].WAVES[4] = "12";
        arrayWaves[0].WAVES[5] = "12";
        arrayWaves[0].WAVES[6] = "13,14";
        arrayWaves[0].WAVES[7] = "14,15";

        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 3f;
        arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
        arrayWaves[1].START_COUNT = 20;
        arrayWaves[1].START_INTERVAL = 20;
        arrayWaves[1].WAVES = new string[15];
        arrayWaves[1].WAVES[0] = "1,2(2)";
        arrayWaves[1].WAVES[1] = "1(2),2";
        arrayWaves[1].WAVES[2] = "3,2";
        arrayWaves[1].WAVES[3] = "19,4(1)";
        arrayWaves[1].WAVES[4] = "3,20,5";
        arrayWaves[1].WAVES[5] = "4";
        arrayWaves[1].WAVES[6] = "19,21,6";
        arrayWaves[1].WAVES[7] = "5";
        arrayWaves[1].WAVES[8] = "7";
        arrayWaves[1].WAVES[9] = "23,8";
        arrayWaves[1].WAVES[10] = "8";
        arrayWaves[1].WAVES[11] = "24,9";
        arrayWaves[1].WAVES[12] = "9,8,7";
        arrayWaves[1].WAVES[13] = "24,10";
        arrayWaves[1].WAVES[14] = "10";

        // The integer literal 2 converts implicitly to the coefficient field, just as 2f does in
        // group 1.
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT = 2;
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT_POW = 3f;
        arrayWaves[2].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
        arrayWaves[2].START_COUNT = 22;
        arrayWaves[2].START_INTERVAL = 15;
        arrayWaves[2].WAVES = new string[15];
        arrayWaves[2].WAVES[0] = "3(2),2(2)";
        arrayWaves[2].WAVES[1] = "19";
        arrayWaves[2].WAVES[2] = "20";
        arrayWaves[2].WAVES[3] = "4(1.5)";
        arrayWaves[2].WAVES[4] = "5";
        arrayWaves[2].WAVES[5] = "20,21";
        arrayWaves[2].WAVES[6] = "5, 20, 21, 4, 5";
        arrayWaves[2].WAVES[7] = "5,22";
        arrayWaves[2].WAVES[8] = "6";
        arrayWaves[2].WAVES[9] = "7";
        arrayWaves[2].WAVES[10] = "23,8";
        arrayWaves[2].WAVES[11] = "8";
        arrayWaves[2].WAVES[12] = "24,9";
        arrayWaves[2].WAVES[13] = "9,10";
        // Five separate 17(0.01) items in one entry, where other entries list each number once.
        arrayWaves[2].WAVES[14] = "17(0.01),17(0.01),17(0.01),17(0.01),17(0.01)";

        arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT = 2;
        arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT_POW = 3f;
        arrayWaves[3].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
        // Groups 3 and 4 both start at 60, against 13, 20 and 22 for the earlier groups.
        arrayWaves[3].START_COUNT = 60;
        arrayWaves[3].START_INTERVAL = 15;
        arrayWaves[3].WAVES = new string[10];
        arrayWaves[3].WAVES[0] = "3";
        arrayWaves[3].WAVES[1] = "19,4";
        arrayWaves[3].WAVES[2] = "20,5";
        arrayWaves[3].WAVES[3] = "5";
        arrayWaves[3].WAVES[4] = "21,22";
        arrayWaves[3].WAVES[5] = "6";
        arrayWaves[3].WAVES[6] = "23";
        arrayWaves[3].WAVES[7] = "7,24";
        arrayWaves[3].WAVES[8] = "8,9";
        arrayWaves[3].WAVES[9] = "17(0.01),17(0.01)";

        arrayWaves[4].DIFFICULTY_COUNT_COEFFICIENT = 2;
        arrayWaves[4].DIFFICULTY_COUNT_COEFFICIENT_POW = 3f;
        arrayWaves[4].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
        arrayWaves[4].START_COUNT = 60;
        arrayWaves[4].START_INTERVAL = 15;
        arrayWaves[4].WAVES = new string[10];
        arrayWaves[4].WAVES[0] = "3";
        arrayWaves[4].WAVES[1] = "19,20";
        arrayWaves[4].WAVES[2] = "20,5";
        arrayWaves[4].WAVES[3] = "21";
        arrayWaves[4].WAVES[4] = "5,6";
        arrayWaves[4].WAVES[5] = "22";
        arrayWaves[4].WAVES[6] = "7";
        arrayWaves[4].WAVES[7] = "23,8";
        arrayWaves[4].WAVES[8] = "24,9";
        arrayWaves[4].WAVES[9] = "10";

        // Worked row: wave 4 has 1,1,0,0,0 across groups 0 to 4, so it flags groups 0 and 1. Wave
        // 0 has 0,1,0,0,0 and flags only group 1.
        THE_WAVES_PATH = new int[countWaves, CountPathLevel];
        // In column 0, waves 4, 8, 12, 16, 18, 22, 26 and 28 are 1 and every other wave is 0.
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
        THE_WAVES_PATH[16, 0] = 1;

        THE_WAVES_PATH[17, 0] = 0;
        THE_WAVES_PATH[18, 0] = 1;
        THE_WAVES_PATH[19, 0] = 0;
        THE_WAVES_PATH[20, 0] = 0;
        THE_WAVES_PATH[21, 0] = 0;
        THE_WAVES_PATH[22, 0] = 1;
        THE_WAVES_PATH[23, 0] = 0;
        THE_WAVES_PATH[24, 0] = 0;

        THE_WAVES_PATH[25, 0] = 0;
        THE_WAVES_PATH[26, 0] = 1;
        THE_WAVES_PATH[27, 0] = 0;
        THE_WAVES_PATH[28, 0] = 1;
        THE_WAVES_PATH[29, 0] = 0;

        // Column 1 is 1 on every even wave and 0 on every odd wave.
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

        // Column 2 is the exact opposite of column 1, so every wave flags exactly one of groups 1
        // and 2. As a result, no row of the table is all zeros.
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

        // Column 3 is 1 exactly on the waves whose index leaves remainder 2 when divided by 3:
        // waves 2, 5, 8 and so on up to 29.
        THE_WAVES_PATH[0, 3] = 0;
        THE_WAVES_PATH[1, 3] = 0;
        THE_WAVES_PATH[2, 3] = 1;
        THE_WAVES_PATH[3, 3] = 0;
        THE_WAVES_PATH[4, 3] = 0;


        THE_WAVES_PATH[5, 3] = 1;
        THE_WAVES_PATH[6, 3] = 0;
        THE_WAVES_PATH[7, 3] = 0;
        THE_WAVES_PATH[8, 3] = 1;

        THE_WAVES_PATH[9, 3] = 0;
        THE_WAVES_PATH[10, 3] = 0;
        THE_WAVES_PATH[11, 3] = 1;
        THE_WAVES_PATH[12, 3] = 0;

        THE_WAVES_PATH[13, 3] = 0;
        THE_WAVES_PATH[14, 3] = 1;
        THE_WAVES_PATH[15, 3] = 0;
        THE_WAVES_PATH[16, 3] = 0;

        THE_WAVES_PATH[17, 3] = 1;
        THE_WAVES_PATH[18, 3] = 0;
        THE_WAVES_PATH[19, 3] = 0;
        THE_WAVES_PATH[20, 3] = 1;
        THE_WAVES_PATH[21, 3] = 0;
        THE_WAVES_PATH[22, 3] = 0;
        THE_WAVES_PATH[23, 3] = 1;
        THE_WAVES_PATH[24, 3] = 0;

        THE_WAVES_PATH[25, 3] = 0;
        THE_WAVES_PATH[26, 3] = 1;
        THE_WAVES_PATH[27, 3] = 0;
        THE_WAVES_PATH[28, 3] = 0;
        THE_WAVES_PATH[29, 3] = 1;

        // Column 4 is 1 on waves 3, 5, 7, 11, 15, 17, 19, 21, 23 and 27.
        THE_WAVES_PATH[0, 4] = 0;
        THE_WAVES_PATH[1, 4] = 0;
        THE_WAVES_PATH[2, 4] = 0;
        THE_WAVES_PATH[3, 4] = 1;
        THE_WAVES_PATH[4, 4] = 0;

        THE_WAVES_PATH[5, 4] = 1;
        THE_WAVES_PATH[6, 4] = 0;
        THE_WAVES_PATH[7, 4] = 1;
        THE_WAVES_PATH[8, 4] = 0;


        THE_WAVES_PATH[9, 4] = 0;
        THE_WAVES_PATH[10, 4] = 0;
        THE_WAVES_PATH[11, 4] = 1;
        THE_WAVES_PATH[12, 4] = 0;

        THE_WAVES_PATH[13, 4] = 0;
        THE_WAVES_PATH[14, 4] = 0;
        THE_WAVES_PATH[15, 4] = 1;
        THE_WAVES_PATH[16, 4] = 0;

        THE_WAVES_PATH[17, 4] = 1;
        THE_WAVES_PATH[18, 4] = 0;
        THE_WAVES_PATH[19, 4] = 1;
        THE_WAVES_PATH[20, 4] = 0;
        THE_WAVES_PATH[21, 4] = 1;
        THE_WAVES_PATH[22, 4] = 0;
        THE_WAVES_PATH[23, 4] = 1;
        THE_WAVES_PATH[24, 4] = 0;

        THE_WAVES_PATH[25, 4] = 0;
        THE_WAVES_PATH[26, 4] = 0;
        THE_WAVES_PATH[27, 4] = 1;
        THE_WAVES_PATH[28, 4] = 0;
        THE_WAVES_PATH[29, 4] = 0;

    } // InitData

    /// <summary>
    /// Requires a non-null levelData whose MONEY_UNIT_COEFFICIENT array already holds at least
    /// MAX_COUNT_UNITS entries, because the copy loop writes into it rather than replacing it.
    /// </summary>
    public void InitLevelData(LevelData levelData)
    {
        // Must come first, since every table read below is created here.
        InitData();

        // Copies element by element, unlike the other tables that are assigned by reference. Later
        // changes to this component's money array therefore do not reach levelData.
        for (int i = 0; i < MAX_COUNT_UNITS; i++)
        {
            levelData.MONEY_UNIT_COEFFICIENT[i] = this.MONEY_UNIT_COEFFICIENT[i];
        }

        levelData.gameGlobalTimeMax = gameGlobalTimeMax;
        levelData.StartCash = StartCash;
        levelData.Health    = Health;

        levelData.Achievement_ID = Achievement_ID;
        levelData.Leaderboards_ID_EASY = Leaderboards_ID_EASY;
        levelData.Leaderboards_ID_HARD = Leaderboards_ID_HARD;
        levelData.Leaderboards_ID_MEDIUM = Leaderboards_ID_MEDIUM;
        levelData.MapName = MapName;

        levelData.CountPathLevel = CountPathLevel;

        // Builds a new 5 x 4 grid before the fillPath calls, which name a row of it by their first
        // argument.
        levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];

        // Throws if bytesGrid is not assigned.
        levelData.bytesGrid = bytesGrid.bytes;

        // Only the first alternative of each group is checked, and the other three are passed as
        // they are. For example, an empty iPoints3Path1 skips group 3 entirely, leaving its
        // PathMap row at default values.
        if (iPoints0Path1 != null && iPoints0Path1.Length > 0)
        {
            levelData.fillPath(0, this.iPoints0Path1, this.iPoints0Path2, this.iPoints0Path3, this.iPoints0Path4);
        }
        if (iPoints1Path1 != null && iPoints1Path1.Length > 0)
        {
            levelData.fillPath(1, this.iPoints1Path1, this.iPoints1Path2, this.iPoints1Path3, this.iPoints1Path4);
        }

        if (iPoints2Path1 != null && iPoints2Path1.Length > 0)
        {
            levelData.fillPath(2, this.iPoints2Path1, this.iPoints2Path2, this.iPoints2Path3, this.iPoints2Path4);
        }

        if (iPoints3Path1 != null && iPoints3Path1.Length > 0)
        {
            levelData.fillPath(3, this.iPoints3Path1, this.iPoints3Path2, this.iPoints3Path3, this.iPoints3Path4);
        }

        if (iPoints4Path1 != null && iPoints4Path1.Length > 0)
        {
            levelData.fillPath(4, this.iPoints4Path1, this.iPoints4Path2, this.iPoints4Path3, this.iPoints4Path4);
        }

        // Assigned by reference from here down, so levelData uses the same arrays that InitData
        // built.
        levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = this.DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

        levelData.IsTowers = this.IsTowers;

        levelData.THE_WAVES_PATH = this.THE_WAVES_PATH;

        levelData.arrayWaves = this.arrayWaves;

        levelData.countWaves = countWaves;

        levelData.mountNumberPrefab = mountNumberPrefab;

        // Runs last, after PathMap is filled and arrayWaves is assigned, and receives the same
        // wave array again as its argument.
        levelData.InitPathPoints(arrayWaves);
    }

}
