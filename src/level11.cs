/*
 * Builds the fixed setup of one map and pushes it into a LevelData object. InitLevelData is the
 * entry point: it calls InitData to create fresh coefficient, tower, wave and wave-route tables.
 * It then copies the constants, the raw grid bytes and those tables into levelData, registers up
 * to four routes of four point lists each through fillPath, and finishes with InitPathPoints. The
 * point lists are public serialized fields, so values saved in the Unity Inspector replace the
 * initializers shown here.
 */
using UnityEngine;

public class level11 : MonoBehaviour 
{
    /// <summary>
    /// Number of unit indices, 0 to 23, covered by both coefficient arrays; InitData assigns every
    /// one of them in each array.
    /// </summary>
    static private int MAX_COUNT_UNITS = 24;
    /// <summary>
    /// Length of IsTowers; InitData sets all six entries.
    /// </summary>
    static private int MAX_COUNT_TOWERS = 6;
    /// <summary>
    /// Lanes per route; it sets the second dimension of PathMap.
    /// </summary>
    static private int MAX_ALTERNATIVE_PATH = 4;
    /// <summary>
    /// Copied unchanged into levelData by InitLevelData, like the other public constants below.
    /// </summary>
    public const int gameGlobalTimeMax = 100000;
    public const int StartCash = 220;
    public const int Health = 20;
    public const int Achievement_ID = 1653712;
    public const int Leaderboards_ID_EASY = 1162337;
    public const int Leaderboards_ID_MEDIUM = 1162347;
    public const int Leaderboards_ID_HARD = 1162357;
    public const string MapName = "Level11";
    /// <summary>
    /// Number of routes. It sizes arrayWaves, the second dimension of THE_WAVES_PATH and the first
    /// dimension of PathMap, and matches the four fillPath calls for route indices 0 to 3.
    /// </summary>
    public const int CountPathLevel = 4;
    /// <summary>
    /// Row count of THE_WAVES_PATH; InitData gives rows 0 to 29 a value in every column.
    /// </summary>
    public const int countWaves = 30;
    /// <summary>
    /// Private, but still handed to levelData as mountNumberPrefab.
    /// </summary>
    private const int mountNumberPrefab = 2;


    /// <summary>
    /// Must be assigned before InitLevelData runs, since its bytes are read there without a null
    /// check.
    /// </summary>
    public TextAsset bytesGrid;

    /// <summary>
    /// Its values are copied element by element into levelData, not shared by reference like the
    /// other tables.
    /// </summary>
    public float[] MONEY_UNIT_COEFFICIENT;

    public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

    public int[] IsTowers;

    /// <summary>
    /// Indexed [wave, route], holding only 0 and 1.
    /// </summary>
    public int[,] THE_WAVES_PATH;

    /// <summary>
    /// One entry per route, each with its own coefficients, start count, start interval and list of
    /// wave strings.
    /// </summary>
    public LevelData.THE_WAVES[] arrayWaves;
    public level11()
    {
    }

    /// <summary>
    /// Creates every table with new arrays on each call, so arrays handed to levelData by an
    /// earlier InitLevelData call are not touched by a later one.
    /// </summary>
    private void InitData()
    {
        MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];

        // Indices 18 to 23 repeat the values of 2 to 7 one for one, e.g. 5 and 21 are both 3; the
        // health table below pairs the same indices, e.g. 4 and 20 are both 1.6.
        MONEY_UNIT_COEFFICIENT[0] = 1f;
        MONEY_UNIT_COEFFICIENT[1] = 1f;
        MONEY_UNIT_COEFFICIENT[2] = 2f;
        MONEY_UNIT_COEFFICIENT[18] = 2f;
        MONEY_UNIT_COEFFICIENT[3] = 1.5f;
        MONEY_UNIT_COEFFICIENT[19] = 1.5f;
        MONEY_UNIT_COEFFICIENT[4] = 2f;
        MONEY_UNIT_COEFFICIENT[20] = 2f;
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

        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 0.9f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 0.9f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 1.6f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 1.6f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 1.4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 1.4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 1.3f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 1.3f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 1.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 1.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 1.0f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 0.8f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 1f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 0.9f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 0.9f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 0.8f;

        IsTowers = new int[MAX_COUNT_TOWERS];


        IsTowers[0] = 4;
        IsTowers[1] = 4;
        IsTowers[2] = 4;
        IsTowers[3] = 4;
        IsTowers[4] = 4;
        IsTowers[5] = 4;


        // The elements are written in place without being constructed, which works only while
        // THE_WAVES is a value type; with a class, each element would still be null here.
        arrayWaves = new LevelData.THE_WAVES[CountPathLevel];

        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 1.8f;
        arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[0].START_COUNT = 13;
        arrayWaves[0].START_INTERVAL = 20;

        // Route 0 gets eight wave strings; routes 1 to 3 get thirteen each.
        arrayWaves[0].WAVES = new string[8];

        // Each entry is a comma-separated list of numbers, some followed by a decimal in
        // parentheses such as 23(0.5); the strings are stored exactly as written and passed on
        // through arrayWaves.
        arrayWaves[0].WAVES[0] = "11";
        arrayWaves[0].WAVES[1] = "11";
        arrayWaves[0].WAVES[2] = "11";
        arrayWaves[0].WAVES[3] = "12";
        arrayWaves[0].WAVES[4] = "12"; 
        arrayWaves[0].WAVES[5] = "12";
        arrayWaves[0].WAVES[6] = "13,14";
        arrayWaves[0].WAVES[7] = "14,15";


        // Route 1 starts with a larger START_COUNT than route 0 (20 versus 13) and a steeper count
        // exponent (2.8 versus 1.8).
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.8f;
        arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[1].START_COUNT = 20;
        arrayWaves[1].START_INTERVAL = 20;

        arrayWaves[1].WAVES = new string[13];
        arrayWaves[1].WAVES[0] = "1,2";
        arrayWaves[1].WAVES[1] = "2";
        arrayWaves[1].WAVES[2] = "3";
        arrayWaves[1].WAVES[3] = "4";
        arrayWaves[1].WAVES[4] = "5";
        arrayWaves[1].WAVES[5] = "6";
        arrayWaves[1].WAVES[6] = "7";
        arrayWaves[1].WAVES[7] = "23(0.5)";
        arrayWaves[1].WAVES[8] = "8,7";
        arrayWaves[1].WAVES[9] = "24,9";
        arrayWaves[1].WAVES[10] = "8(1),9,10";
        arrayWaves[1].WAVES[11] = "23(0.5),24(1),9,10";
        arrayWaves[1].WAVES[12] = "10";


        // Routes 2 and 3 use a START_INTERVAL of 15, shorter than the 20 used by routes 0 and 1.
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.7f;
        arrayWaves[2].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[2].START_COUNT = 22;
        arrayWaves[2].START_INTERVAL = 15;

        arrayWaves[2].WAVES = new string[13];
        arrayWaves[2].WAVES[0] = "1,3";
        arrayWaves[2].WAVES[1] = "2,1";
        arrayWaves[2].WAVES[2] = "19(1),20(1)";
        arrayWaves[2].WAVES[3] = "5(1),4(1)";
        arrayWaves[2].WAVES[4] = "6,21";
        arrayWaves[2].WAVES[5] = "22";
        arrayWaves[2].WAVES[6] = "6,7";
        arrayWaves[2].WAVES[7] = "22,23";
        arrayWaves[2].WAVES[8] = "8,7";
        arrayWaves[2].WAVES[9] = "24";
        arrayWaves[2].WAVES[10] = "8,9";
        arrayWaves[2].WAVES[11] = "9";
        arrayWaves[2].WAVES[12] = "10";
       

        arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT = 2f;
        arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT_POW = 3f;
        arrayWaves[3].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[3].START_COUNT = 24;
        arrayWaves[3].START_INTERVAL = 15;

        arrayWaves[3].WAVES = new string[13];
        arrayWaves[3].WAVES[0] = "2,1";
        arrayWaves[3].WAVES[1] = "3,2";
        arrayWaves[3].WAVES[2] = "19,4";
        arrayWaves[3].WAVES[3] = "5,20";
        arrayWaves[3].WAVES[4] = "21,6";
        arrayWaves[3].WAVES[5] = "22,7";
        arrayWaves[3].WAVES[6] = "5,6,23";
        arrayWaves[3].WAVES[7] = "8(0.5)";
        arrayWaves[3].WAVES[8] = "9";
        arrayWaves[3].WAVES[9] = "23,24,9";
        arrayWaves[3].WAVES[10] = "10,9,8";
        arrayWaves[3].WAVES[11] = "9,10";
        arrayWaves[3].WAVES[12] = "18(0.01)";

        // Rows are waves 0 to 29 and columns are routes 0 to 3; every cell is set explicitly
        // below. Row 0 reads 0, 1, 0, 0 across the columns and row 4 reads 1, 0, 1, 0.
        THE_WAVES_PATH = new int[countWaves, CountPathLevel];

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

        // A row may hold more than one 1: row 5 has 1 in columns 1 and 3. Every row has at least
        // one 1 and at most three, as in rows 17 and 22.
        THE_WAVES_PATH[0, 1] = 1;
        THE_WAVES_PATH[1, 1] = 0;
        THE_WAVES_PATH[2, 1] = 0;
        THE_WAVES_PATH[3, 1] = 1;
        THE_WAVES_PATH[4, 1] = 0;
        THE_WAVES_PATH[5, 1] = 1;
        THE_WAVES_PATH[6, 1] = 1;
        THE_WAVES_PATH[7, 1] = 0;
        THE_WAVES_PATH[8, 1] = 0;
        THE_WAVES_PATH[9, 1] = 1;
        THE_WAVES_PATH[10, 1] = 0;
        THE_WAVES_PATH[11, 1] = 0;
        THE_WAVES_PATH[12, 1] = 1;
        THE_WAVES_PATH[13, 1] = 0;
        THE_WAVES_PATH[14, 1] = 0;
        THE_WAVES_PATH[15, 1] = 1;
        THE_WAVES_PATH[16, 1] = 0;
        THE_WAVES_PATH[17, 1] = 1;
        THE_WAVES_PATH[18, 1] = 1;
        THE_WAVES_PATH[19, 1] = 0;
        THE_WAVES_PATH[20, 1] = 0;
        THE_WAVES_PATH[21, 1] = 1;
        THE_WAVES_PATH[22, 1] = 0;
        THE_WAVES_PATH[23, 1] = 1;
        THE_WAVES_PATH[24, 1] = 1;
        THE_WAVES_PATH[25, 1] = 0;
        THE_WAVES_PATH[26, 1] = 0;
        THE_WAVES_PATH[27, 1] = 1;
        THE_WAVES_PATH[28, 1] = 0;
        THE_WAVES_PATH[29, 1] = 0;


        THE_WAVES_PATH[0, 2] = 0;
        THE_WAVES_PATH[1, 2] = 1;
        THE_WAVES_PATH[2, 2] = 0;
        THE_WAVES_PATH[3, 2] = 0;
        THE_WAVES_PATH[4, 2] = 1;
        THE_WAVES_PATH[5, 2] = 0;
        THE_WAVES_PATH[6, 2] = 1;
        THE_WAVES_PATH[7, 2] = 1;
        THE_WAVES_PATH[8, 2] = 0;
        THE_WAVES_PATH[9, 2] = 0;
        THE_WAVES_PATH[10, 2] = 1;
        THE_WAVES_PATH[11, 2] = 0;
        THE_WAVES_PATH[12, 2] = 0;
        THE_WAVES_PATH[13, 2] = 1;
        THE_WAVES_PATH[14, 2] = 0;
        THE_WAVES_PATH[15, 2] = 0;
        THE_WAVES_PATH[16, 2] = 1;
        THE_WAVES_PATH[17, 2] = 1;
        THE_WAVES_PATH[18, 2] = 0;
        THE_WAVES_PATH[19, 2] = 1;
        THE_WAVES_PATH[20, 2] = 0;
        THE_WAVES_PATH[21, 2] = 0;
        THE_WAVES_PATH[22, 2] = 1;
        THE_WAVES_PATH[23, 2] = 0;
        THE_WAVES_PATH[24, 2] = 1;
        THE_WAVES_PATH[25, 2] = 1;
        THE_WAVES_PATH[26, 2] = 0;
        THE_WAVES_PATH[27, 2] = 0;
        THE_WAVES_PATH[28, 2] = 1;
        THE_WAVES_PATH[29, 2] = 0;


        THE_WAVES_PATH[0, 3] = 0;
        THE_WAVES_PATH[1, 3] = 0;
        THE_WAVES_PATH[2, 3] = 1;
        THE_WAVES_PATH[3, 3] = 0;
        THE_WAVES_PATH[4, 3] = 0;
        THE_WAVES_PATH[5, 3] = 1;
        THE_WAVES_PATH[6, 3] = 0;
        THE_WAVES_PATH[7, 3] = 1;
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
        THE_WAVES_PATH[19, 3] = 1;
        THE_WAVES_PATH[20, 3] = 1;
        THE_WAVES_PATH[21, 3] = 0;
        THE_WAVES_PATH[22, 3] = 1;
        THE_WAVES_PATH[23, 3] = 1;
        THE_WAVES_PATH[24, 3] = 0;
        THE_WAVES_PATH[25, 3] = 0;
        THE_WAVES_PATH[26, 3] = 1;
        THE_WAVES_PATH[27, 3] = 0;
        THE_WAVES_PATH[28, 3] = 0;
        THE_WAVES_PATH[29, 3] = 1;
    }

    /// <summary>
    /// Fills levelData with this level's complete setup. It can run more than once, and each call
    /// rebuilds and hands over new tables.
    /// </summary>
    public void InitLevelData(LevelData levelData)
    {
        // Must come first, because every table read below is created here.
        InitData();

        // Writes into levelData's existing array instead of replacing it, so that array must
        // already hold at least 24 elements, or this loop throws IndexOutOfRangeException.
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

        // A new 4 by 4 grid, routes by lanes, replaces whatever PathMap held, before the fillPath
        // calls below.
        levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];

        // TextAsset.bytes returns the asset's raw content as a byte array.
        levelData.bytesGrid = bytesGrid.bytes;


      
        // A route is registered only when its first lane has points. Only lane 1 is checked, so
        // lanes 2 to 4 reach fillPath as they are. Routes 1, 2 and 3 pass identical values for
        // lanes 1 and 2.
        if (iPoints0Path1 != null && iPoints0Path1.Length > 0)
        {
            levelData.fillPath(0, iPoints0Path1, iPoints0Path2,  iPoints0Path3, iPoints0Path4);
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

        // These four tables are handed over by reference, so changes made through levelData also
        // show in this component's fields until the next InitData call replaces them.
        levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
        levelData.IsTowers = IsTowers;

        levelData.THE_WAVES_PATH = THE_WAVES_PATH;

        levelData.arrayWaves = arrayWaves;

        levelData.countWaves = countWaves;

        levelData.mountNumberPrefab = mountNumberPrefab;

        // Called last, so any levelData field it reads is already filled in; it receives the same
        // arrayWaves array that was stored just above.
        levelData.InitPathPoints(arrayWaves);
    }




    /// <summary>
    /// Route 0, lane 1, stored as flat x, y pairs: element 2k is x and element 2k+1 is y, so this
    /// list holds 20 points. Each list in this class begins with a negative coordinate, and its
    /// first two points share one coordinate, so the first segment is straight: here x stays 77
    /// while y goes from -50 to 11.
    /// </summary>
    public int[] iPoints0Path1 =
        {
          77,  -50,
          77,  11,
          73,  56,
          86,  145,
          109,  249,
          137,  344,
          168,  460,
          229,  550,
          292,  639,
          386,  695,
          472,  697,
          536,  625,
          562,  539,
          607,  422,
          659,  308,
          731,  191,
          841,  97,
          945,  55,
          1020,  41,
          1080,  41
        };

    /// <summary>
    /// 18 points; the lane lists of one route need not have the same length.
    /// </summary>
    public int[] iPoints0Path2 =
        {
          94,  -50,
          94,  11,
          115,  122,
          141,  247,
          169,  354,
          207,  461,
          271,  552,
          345,  629,
          445,  664,
          537,  673,
          613,  609,
          678,  496,
          717,  382,
          783,  277,
          839,  154,
          930,  98,
          1017,  88,
          1080,  88
        };

    public int[] iPoints0Path3 =
        {
          48,  -50,
          48,  11,
          53,  98,
          81,  228,
          96,  311,
          133,  431,
          179,  527,
          234,  610,
          324,  674,
          416,  704,
          504,  702,
          579,  663,
          649,  594,
          700,  474,
          740,  327,
          795,  224,
          872,  131,
          954,  85,
          1017,  69,
          1080,  69
        };

    /// <summary>
    /// Like the other three lanes of route 0, it ends at x 1080; here its last two points share y
    /// 122.
    /// </summary>
    public int[] iPoints0Path4 =
         {
          131,  -50,
          131,  12,
          148,  96,
          153,  191,
          160,  273,
          202,  379,
          245,  469,
          307,  546,
          387,  609,
          471,  631,
          564,  612,
          636,  536,
          681,  445,
          724,  323,
          768,  228,
          854,  161,
          925,  137,
          1014,  122,
          1080,  122
         };



    /// <summary>
    /// Route 1 enters along a horizontal line from negative x: from x -43 to x 13 at y 151. Lanes 1
    /// and 2 hold the same 22 points.
    /// </summary>
    public int[] iPoints1Path1 =
        {
          -43,  151,
          13,  151,
          78,  155,
          150,  178,
          206,  223,
          278,  271,
          312,  334,
          334,  387,
          366,  453,
          414,  495,
          463,  532,
          538,  546,
          619,  540,
          675,  486,
          691,  417,
          720,  343,
          760,  259,
          819,  203,
          895,  166,
          963,  167,
          1012,  137,
          1072,  137
        };

    /// <summary>
    /// Same values as iPoints1Path1, but a separate array, so editing one in the Inspector leaves
    /// the other unchanged.
    /// </summary>
    public int[] iPoints1Path2 =
        {
          -43,  151,
          13,  151,
          78,  155,
          150,  178,
          206,  223,
          278,  271,
          312,  334,
          334,  387,
          366,  453,
          414,  495,
          463,  532,
          538,  546,
          619,  540,
          675,  486,
          691,  417,
          720,  343,
          760,  259,
          819,  203,
          895,  166,
          963,  167,
          1012,  137,
          1072,  137
        };

    public int[] iPoints1Path3 =
        {
          -45,  146,
          25,  146,
          95,  150,
          169,  174,
          228,  218,
          273,  276,
          317,  321,
          343,  386,
          368,  455,
          403,  512,
          463,  545,
          560,  551,
          638,  549,
          683,  504,
          702,  441,
          724,  369,
          766,  264,
          814,  218,
          860,  180,
          943,  169,
          1015,  163,
          1075,  163
        };

    /// <summary>
    /// 19 points, fewer than the other three lanes of route 1.
    /// </summary>
    public int[] iPoints1Path4 =
        {
          -48,  129,
          18,  129,
          74,  149,
          147,  166,
          199,  198,
          264,  261,
          326,  328,
          360,  408,
          398,  500,
          500,  560,
          599,  550,
          659,  516,
          696,  450,
          722,  367,
          758,  292,
          822,  223,
          921,  183,
          995,  176,
          1070,  176
        };

    /// <summary>
    /// Route 2 begins with a negative y instead, holding x at 570 while y goes from -47 to 37.
    /// </summary>
    public int[] iPoints2Path1 =
        {
            570,  -47,
            570,  37,
            550,  75,
            504,  115,
            436,  153,
            372,  198,
            331,  254,
            322,  308,
            338,  375,
            368,  447,
            393,  518,
            449,  551,
            540,  556,
            623,  541,
            663,  488,
            700,  411,
            732,  322,
            768,  255,
            830,  203,
            915,  171,
            1011,  164,
            1071,  164
        };

    public int[] iPoints2Path2 =
        {
            570,  -47,
            570,  37,
            550,  75,
            504,  115,
            436,  153,
            372,  198,
            331,  254,
            322,  308,
            338,  375,
            368,  447,
            393,  518,
            449,  551,
            540,  556,
            623,  541,
            663,  488,
            700,  411,
            732,  322,
            768,  255,
            830,  203,
            915,  171,
            1011,  164,
            1071,  164
        };

    /// <summary>
    /// 25 points, the longest list in this level.
    /// </summary>
    public int[] iPoints2Path3 =
        {
           577,  -33,
           577,  33,
           577,  77,
           531,  119,
           469,  155,
           400,  207,
           356,  256,
           334,  310,
           343,  358,
           358,  426,
           385,  490,
           422,  528,
           489,  548,
           579,  558,
           663,  516,
           688,  475,
           710,  406,
           725,  344,
           755,  285,
           786,  241,
           848,  186,
           905,  164,
           967,  159,
           1012,  160,
           1072,  160
        };

    public int[] iPoints2Path4 =
        {
                578,  -43,
                578,  33,
                558,  92,
                492,  133,
                432,  173,
                379,  211,
                339,  267,
                336,  337,
                360,  412,
                408,  491,
                482,  543,
                602,  552,
                679,  504,
                693,  448,
                723,  353,
                765,  282,
                833,  218,
                904,  169,
                997,  169,
                1060,  169
        };
    /// <summary>
    /// Route 3 enters at y 612 from x -41; as in routes 1 and 2, its lanes 1 and 2 are identical.
    /// </summary>
    public int[] iPoints3Path1 =
        {
            -41,  612,
            11,  612,
            78,  608,
            153,  591,
            211,  567,
            270,  540,
            332,  508,
            390,  498,
            455,  519,
            556,  527,
            627,  513,
            673,  482,
            695,  422,
            718,  355,
            754,  269,
            813,  203,
            876,  155,
            944,  144,
            1012,  133,
            1072,  133
        };

    public int[] iPoints3Path2 =
        {
            -41,  612,
            11,  612,
            78,  608,
            153,  591,
            211,  567,
            270,  540,
            332,  508,
            390,  498,
            455,  519,
            556,  527,
            627,  513,
            673,  482,
            695,  422,
            718,  355,
            754,  269,
            813,  203,
            876,  155,
            944,  144,
            1012,  133,
            1072,  133
        };

    /// <summary>
    /// Starts at y 632 and holds 24 points.
    /// </summary>
    public int[] iPoints3Path3 =
           {
             -45,  632,
             15,  632,
             43,  648,
             83,  642,
             129,  631,
             176,  615,
             230,  583,
             273,  565,
             344,  523,
             385,  517,
             439,  537,
             505,  551,
             583,  539,
             655,  524,
             680,  492,
             704,  429,
             725,  362,
             743,  300,
             757,  256,
             811,  203,
             872,  163,
             963,  154,
             1007,  158,
             1077,  158
            };

    /// <summary>
    /// 21 points, starting at y 641 and ending at x 1077 like lane 3.
    /// </summary>
    public int[] iPoints3Path4 =
        {
                  -47,  641,
                  17,  641,
                  70,  649,
                  130,  640,
                  198,  607,
                  262,  573,
                  314,  539,
                  383,  531,
                  445,  536,
                  511,  547,
                  595,  543,
                  652,  524,
                  688,  460,
                  710,  386,
                  740,  309,
                  783,  240,
                  841,  212,
                  910,  174,
                  962,  171,
                  1017,  162,
                  1077,  162
        };
}
