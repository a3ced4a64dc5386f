/*
 * Hands the fixed configuration of one map to a LevelData object. InitLevelData is the entry
 * point. It first rebuilds the per-unit coefficient, tower, wave and wave-route tables in
 * InitData. It then copies the scalar settings, the grid bytes and the path point lists across,
 * and calls InitPathPoints last. The point lists form four route groups of four lanes each,
 * matching the shape of PathMap. No Unity message methods are present, so nothing here runs until
 * a caller invokes InitLevelData with a LevelData whose money-coefficient array already exists.
 */
using UnityEngine;

public class level18 : MonoBehaviour {
    /// <summary>
    /// Size of both per-unit coefficient tables. InitData assigns every index from 0 to 23 in each
    /// of them, and InitLevelData copies exactly this many money entries.
    /// </summary>
    private const int MAX_COUNT_UNITS = 24;
    /// <summary>
    /// Length of IsTowers, whose six slots are all set to the same value, 4.
    /// </summary>
    private const int MAX_COUNT_TOWERS = 6;
    /// <summary>
    /// This sets the second dimension of PathMap.
    /// </summary>
    private const int MAX_ALTERNATIVE_PATH = 4;

    public const int gameGlobalTimeMax = 100000;
    public const int StartCash = 190;
    public const int Health = 20;
    /// <summary>
    /// Passed unchanged into LevelData together with the three leaderboard IDs below; this class
    /// never reads any of them itself.
    /// </summary>
    public const int Achievement_ID = 1653782;
    public const int Leaderboards_ID_EASY = 1162547;
    public const int Leaderboards_ID_MEDIUM = 1162557;
    public const int Leaderboards_ID_HARD = 1162567;

    public const string MapName = "Level 18";

    /// <summary>
    /// Number of route groups. It sizes arrayWaves, the columns of THE_WAVES_PATH and the first
    /// dimension of PathMap, and it matches the four iPoints groups numbered 0 to 3.
    /// </summary>
    public const int CountPathLevel = 4;

    /// <summary>
    /// Row count of THE_WAVES_PATH, all 30 rows of which are filled. Nothing in this class ties it
    /// to the lengths of the WAVES lists, which hold 9 or 15 entries.
    /// </summary>
    public const int countWaves = 30;
    /// <summary>
    /// Private to this class, yet handed to LevelData unchanged at the end of InitLevelData.
    /// </summary>
    private const int mountNumberPrefab = 2;

    /// <summary>
    /// Its raw bytes become levelData.bytesGrid. It must be assigned in the Inspector, because
    /// InitLevelData reads bytesGrid.bytes without a null check.
    /// </summary>
    public TextAsset bytesGrid;

    /// <summary>
    /// InitData replaces all five of these tables with freshly built arrays every time it runs, so
    /// any value placed in these public fields beforehand is discarded.
    /// </summary>
    public float[] MONEY_UNIT_COEFFICIENT;
    public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
    public int[] IsTowers;
    /// <summary>
    /// Unity does not serialize multidimensional arrays, so this table exists only after InitData
    /// has built it.
    /// </summary>
    public int[,] THE_WAVES_PATH;
    public LevelData.THE_WAVES[] arrayWaves;

    /// <summary>
    /// Each list holds consecutive number pairs. Every list begins with -50 and ends with 1070 in
    /// its even positions, and its first two pairs share the same second value. Being public
    /// MonoBehaviour fields, these lists are serialized by Unity, so values saved with the scene or
    /// prefab take precedence over these initializers.
    /// </summary>
    public int[] iPoints0Path1 = new int[] {-50, 381, 10, 381, 104, 375, 277, 381, 475, 421, 647, 495, 783, 538, 899, 551, 1009, 561, 1070, 561};
    public int[] iPoints0Path2 = new int[] {-50, 408, 14, 408, 99, 402, 277, 412, 474, 459, 633, 537, 780, 581, 908, 598, 1012, 605, 1070, 605};
    public int[] iPoints0Path3 = new int[] {-50, 361, 14, 361, 104, 358, 284, 367, 478, 404, 661, 479, 795, 523, 900, 535, 1005, 542, 1070, 542};
    /// <summary>
    /// Nine pairs instead of ten: the four lanes of one group do not have to share a length.
    /// </summary>
    public int[] iPoints0Path4 = new int[] {-50, 365, 16, 365, 194, 380, 395, 423, 531, 481, 703, 553, 859, 571, 1015, 578, 1070, 578};
    /// <summary>
    /// Group 1 lists are longer, at sixteen pairs each, than those of group 0; each group is passed
    /// to fillPath as its own set.
    /// </summary>
    public int[] iPoints1Path1 = new int[] {-50, 305, 9, 305, 58, 310, 141, 301, 252, 268, 359, 258, 456, 271, 526, 307, 589, 381, 615, 495, 654, 591, 743, 632, 851, 631, 957, 621, 1016, 615, 1070, 615};
    public int[] iPoints1Path2 = new int[] {-50, 322, 9, 322, 57, 327, 145, 312, 256, 280, 361, 272, 453, 283, 525, 321, 581, 388, 606, 500, 647, 601, 742, 645, 852, 644, 957, 634, 1013, 632, 1070, 632};
    public int[] iPoints1Path3 = new int[] {-50, 336, 8, 336, 58, 340, 148, 325, 260, 290, 362, 288, 452, 296, 519, 331, 569, 398, 594, 505, 640, 613, 741, 660, 856, 661, 960, 648, 1014, 646, 1070, 646};
    public int[] iPoints1Path4 = new int[] {-50, 307, 13, 307, 58, 327, 152, 326, 262, 287, 362, 278, 451, 285, 531, 327, 567, 397, 585, 509, 630, 609, 739, 663, 852, 652, 957, 638, 1014, 627, 1070, 627};
    public int[] iPoints2Path1 = new int[] {-50, 305, 7, 305, 72, 309, 165, 291, 281, 262, 391, 258, 500, 274, 579, 263, 647, 204, 698, 149, 772, 106, 876, 84, 966, 79, 1017, 80, 1070, 80};
    public int[] iPoints2Path2 = new int[] {-50, 320, 8, 320, 71, 323, 168, 303, 284, 276, 392, 271, 500, 290, 584, 275, 654, 214, 706, 162, 777, 118, 880, 99, 966, 94, 1015, 95, 1070, 95};
    public int[] iPoints2Path3 = new int[] {-50, 333, 10, 333, 70, 337, 171, 314, 286, 288, 393, 283, 501, 301, 589, 289, 663, 226, 714, 172, 782, 131, 882, 112, 968, 108, 1015, 109, 1070, 109};
    public int[] iPoints2Path4 = new int[] {-50, 304, 9, 304, 70, 323, 171, 315, 289, 292, 399, 288, 500, 291, 586, 278, 662, 226, 708, 164, 777, 116, 880, 95, 969, 94, 1018, 90, 1070, 90};
    public int[] iPoints3Path1 = new int[] {-50, 574, 10, 574, 82, 572, 198, 545, 313, 506, 415, 490, 514, 509, 585, 538, 642, 582, 709, 623, 803, 632, 923, 625, 1016, 615, 1070, 615};
    public int[] iPoints3Path2 = new int[] {-50, 590, 9, 590, 82, 587, 201, 558, 316, 519, 416, 503, 513, 521, 581, 551, 636, 593, 707, 637, 804, 645, 926, 639, 1016, 632, 1070, 632};
    public int[] iPoints3Path3 = new int[] {-50, 604, 11, 604, 83, 600, 201, 571, 317, 531, 414, 517, 512, 536, 580, 567, 629, 606, 703, 651, 805, 661, 928, 655, 1014, 648, 1070, 648};
    public int[] iPoints3Path4 = new int[] {-50, 578, 12, 578, 80, 588, 196, 572, 315, 532, 413, 521, 511, 525, 581, 555, 657, 599, 734, 641, 805, 658, 920, 654, 1018, 640, 1070, 640};

    /// <summary>
    /// Builds the lookup tables that InitLevelData passes on, always allocating new arrays. Calling
    /// it again therefore resets every table rather than adding to it.
    /// </summary>
    private void InitData () {
        MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
        // Indices 18 to 23 repeat the values of 2 to 7 in this table, and the health table below
        // follows the same mirroring. A change to one index of such a pair usually means changing
        // its twin too.
        MONEY_UNIT_COEFFICIENT[0] = 1f;
        MONEY_UNIT_COEFFICIENT[1] = 1f;
        MONEY_UNIT_COEFFICIENT[2] = 2f;
        MONEY_UNIT_COEFFICIENT[18] = 2f;
        MONEY_UNIT_COEFFICIENT[3] = 1.3f;
        MONEY_UNIT_COEFFICIENT[19] = 1.3f;
        MONEY_UNIT_COEFFICIENT[4] = 1.3f;
        MONEY_UNIT_COEFFICIENT[20] = 1.3f;
        MONEY_UNIT_COEFFICIENT[5] = 2.4f;
        MONEY_UNIT_COEFFICIENT[21] = 2.4f;
        MONEY_UNIT_COEFFICIENT[6] = 2.6f;
        MONEY_UNIT_COEFFICIENT[22] = 2.6f;
        MONEY_UNIT_COEFFICIENT[7] = 2.6f;
        MONEY_UNIT_COEFFICIENT[23] = 2.6f;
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
        // Health multipliers range from 0.8 up to 6.8, the largest being at index 15; indices 18
        // to 23 again copy 2 to 7.
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 0.8f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 0.8f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 2.7f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.7f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 2.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2.65f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.65f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 6.8f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 3.8f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 1.6f;
        
        IsTowers = new int[MAX_COUNT_TOWERS];
        // All six tower slots get the value 4, leaving no slot at the zero default.
        IsTowers[0] = 4;
        IsTowers[1] = 4;
        IsTowers[2] = 4;
        IsTowers[3] = 4;
        IsTowers[4] = 4;
        IsTowers[5] = 4;

        // One wave description per route group, so each of the four groups carries its own count
        // and interval settings and its own list of wave strings.
        arrayWaves = new LevelData.THE_WAVES[CountPathLevel];
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 2f;
        arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[0].START_COUNT = 15;
        arrayWaves[0].START_INTERVAL = 20;
        // Each WAVES entry is a comma-separated list of numbers. An entry may carry a
        // parenthesized decimal, as in "4(0.6)" or "16(0.01)". Group 0 has only nine entries,
        // against fifteen in each other group.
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

        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.8f;
        arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[1].START_COUNT = 20;
        arrayWaves[1].START_INTERVAL = 20;
        arrayWaves[1].WAVES = new string[15];
        // The first entry of group 1 mixes both forms: "3(1)" carries a parenthesized value, while
        // 1 and 2 are bare numbers.
        arrayWaves[1].WAVES[0] = "3(1),1,2";
        arrayWaves[1].WAVES[1] = "2";
        arrayWaves[1].WAVES[2] = "19";
        arrayWaves[1].WAVES[3] = "3,4(0.6)";
        arrayWaves[1].WAVES[4] = "19,20,21";
        arrayWaves[1].WAVES[5] = "4,5";
        arrayWaves[1].WAVES[6] = "21";
        arrayWaves[1].WAVES[7] = "4,5,6";
        arrayWaves[1].WAVES[8] = "21";
        arrayWaves[1].WAVES[9] = "5,6";
        arrayWaves[1].WAVES[10] = "22";
        arrayWaves[1].WAVES[11] = "6,23,8";
        arrayWaves[1].WAVES[12] = "7,24";
        arrayWaves[1].WAVES[13] = "24,9,10";
        arrayWaves[1].WAVES[14] = "10";

        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT = 2f;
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
        // The closing entry of group 2 lists the same number twice, each occurrence with its own
        // parenthesized value.
        arrayWaves[2].WAVES[14] = "16(0.01),16(0.01)";

        // Group 3 shares every count and interval setting with group 2. Its WAVES differ from
        // group 2's only at index 12 ("24" instead of "8") and at the final index 14.
        arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.9f;
        arrayWaves[3].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[3].START_COUNT = 20;
        arrayWaves[3].START_INTERVAL = 15;
        arrayWaves[3].WAVES = new string[15];
        arrayWaves[3].WAVES[0] = "1";
        arrayWaves[3].WAVES[1] = "2";
        arrayWaves[3].WAVES[2] = "3";
        arrayWaves[3].WAVES[3] = "19";
        arrayWaves[3].WAVES[4] = "3";
        arrayWaves[3].WAVES[5] = "4";
        arrayWaves[3].WAVES[6] = "20";
        arrayWaves[3].WAVES[7] = "5";
        arrayWaves[3].WAVES[8] = "21";
        arrayWaves[3].WAVES[9] = "6";
        arrayWaves[3].WAVES[10] = "7";
        arrayWaves[3].WAVES[11] = "23";
        arrayWaves[3].WAVES[12] = "24";
        arrayWaves[3].WAVES[13] = "9";
        arrayWaves[3].WAVES[14] = "18(0.01),16(0.01),17(0.01)";

        // Rows are waves 0 to countWaves-1 (30) and columns are the CountPathLevel (4) routes,
        // which makes 120 cells. Every cell is set, and only to 0 or 1. Any cell left unset would
        // read 0.
        THE_WAVES_PATH = new int[countWaves, CountPathLevel];
        // Column 0 holds 1 only on waves 4, 10, 14, 16, 20, 23 and 25 and 0 on all other waves.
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

        // Column 1 alternates, holding 1 on every even wave and 0 on every odd one.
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

        // Column 2 is the inverse of column 1, holding 1 on every odd wave. Together the two
        // columns guarantee that every row contains at least one 1.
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

        // Column 3 is identical to column 2. Full rows therefore read, for example, wave 4 as
        // [1,1,0,0], wave 5 as [0,0,1,1] and wave 23 as [1,0,1,1].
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

    /// <summary>
    /// Fills levelData in a fixed order: the tables, then the scalars, then the path geometry, then
    /// the table references, and finally InitPathPoints. levelData must not be null, and every call
    /// rebuilds the tables from scratch through InitData.
    /// </summary>
    public void InitLevelData (LevelData levelData) {
        InitData();

        // Writes element by element into levelData's own money array, so that array must already
        // exist with at least 24 entries or the loop throws.
        for (int i = 0; i < MAX_COUNT_UNITS; ++i) {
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
        // PathMap is created here at 4 by 4, before any fillPath call. A group whose first lane
        // fails the check below keeps its row of PathMap at default values.
        levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];
        // Throws if bytesGrid was not assigned, which stops initialization before any path is
        // filled.
        levelData.bytesGrid = bytesGrid.bytes;

        // Only the first lane of each group is tested. If it is null or empty, the whole group is
        // skipped, including its other three lanes.
        if (iPoints0Path1 != null && iPoints0Path1.Length > 0) {
            levelData.fillPath(0,  iPoints0Path1, iPoints0Path2, iPoints0Path3, iPoints0Path4);
        }
        if (iPoints1Path1 != null && iPoints1Path1.Length > 0) {
            levelData.fillPath(1,  iPoints1Path1, iPoints1Path2, iPoints1Path3, iPoints1Path4);
        }
        if (iPoints2Path1 != null && iPoints2Path1.Length > 0) {
            levelData.fillPath(2,  iPoints2Path1, iPoints2Path2, iPoints2Path3, iPoints2Path4);
        }
        if (iPoints3Path1 != null && iPoints3Path1.Length > 0) {
            levelData.fillPath(3,  iPoints3Path1, iPoints3Path2, iPoints3Path3, iPoints3Path4);
        }

        // The difficulty table, the tower slots, the route flags and the wave descriptions are
        // assigned directly, not copied element by element as the money table is above.
        levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
        levelData.IsTowers = IsTowers;
        levelData.THE_WAVES_PATH = THE_WAVES_PATH;
        levelData.arrayWaves = arrayWaves;
        levelData.countWaves = countWaves;
        levelData.mountNumberPrefab = mountNumberPrefab;

        // Runs only after PathMap, the route table and the wave descriptions are all in place on
        // levelData, and it receives the same arrayWaves that was just assigned.
        levelData.InitPathPoints(arrayWaves);
    }
}
