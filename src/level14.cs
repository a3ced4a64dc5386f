/*
 * Holds the fixed settings of one map and writes them into a LevelData object when InitLevelData
 * is called. InitLevelData first runs InitData, which builds new arrays for the reward and health
 * multipliers, the tower flags, the wave definitions and the per-wave table. It then copies the
 * constants, allocates PathMap and passes each non-empty group of point arrays to fillPath. It
 * ends by calling InitPathPoints with the wave array. The inspector must assign bytesGrid before
 * InitLevelData runs.
 */
using UnityEngine;

public class level14 : MonoBehaviour {
    /// <summary>
    /// Coordinates are flat x,y pairs. This variant has 12 points, going from x -50 to x 1070. The
    /// four arrays of a group need not be the same length: Path3 here has 11 pairs.
    /// </summary>
    public int[] iPoints0Path1 = new int[] {-50, 221,  9, 221,  65, 222,  148, 226,  271, 245,  384, 287,  511, 372,  648, 439,  785, 461,  906, 466,  1013, 473,  1070, 473 };
    public int[] iPoints0Path2 = new int[] {-50, 240,  9, 240,  73, 246,  153, 257,  261, 283,  397, 324,  515, 401,  648, 460,  789, 489,  908, 499,  1016, 506,  1070, 506 };
    public int[] iPoints0Path3 = new int[] {-50, 194,  8, 194,  76, 208,  207, 228,  332, 257,  452, 311,  602, 394,  738, 441,  895, 460,  1019, 454,  1070, 454 };
    public int[] iPoints0Path4 = new int[] {-50, 258,  11, 258,  104, 270,  192, 287,  333, 326,  448, 369,  570, 424,  734, 494,  821, 513,  902, 527,  1015, 538,  1070, 538  };

    /// <summary>
    /// Second group, running from y 830 to about x 1018. Path1 to Path3 have 28 points each and
    /// Path4 has 30.
    /// </summary>
    public int[] iPoints1Path1 = new int[] {51, 830,  51, 760,  50, 705,  51, 593,  49, 477,  48, 381,  57, 256,  84, 170,  129, 106,  200, 69,  287, 59,  359, 71,  424, 99,  459, 149,  482, 239,  464, 364,  452, 449,  477, 517,  529, 568,  591, 593,  663, 580,  715, 505,  715, 411,  723, 341,  776, 306,  873, 296,  948, 298,  1018, 307 };
    public int[] iPoints1Path2 = new int[] {67, 830,  67, 761,  65, 708,  68, 595,  64, 480,  62, 383,  69, 260,  96, 180,  137, 116,  206, 84,  288, 73,  356, 83,  418, 112,  446, 158,  466, 238,  450, 360,  437, 450,  464, 526,  525, 583,  593, 610,  670, 595,  727, 514,  729, 412,  736, 353,  781, 319,  871, 310,  946, 311,  1016, 321 };
    public int[] iPoints1Path3 = new int[] {86, 830,  86, 761,  84, 711,  81, 600,  77, 481,  76, 386,  82, 264,  109, 187,  144, 124,  210, 92,  287, 81,  354, 94,  410, 120,  439, 163,  454, 238,  440, 357,  427, 453,  456, 534,  522, 595,  593, 623,  679, 606,  738, 523,  744, 414,  746, 361,  784, 329,  872, 322,  944, 322,  1014, 332 };
    public int[] iPoints1Path4 = new int[] {96, 830,  96, 759,  98, 713,  91, 601,  81, 487,  71, 396,  67, 319,  74, 223,  106, 142,  174, 98,  265, 87,  346, 105,  403, 130,  431, 174,  443, 238,  434, 352,  422, 452,  438, 519,  478, 570,  551, 615,  634, 628,  704, 593,  734, 518,  740, 425,  756, 369,  794, 328,  847, 311,  917, 306,  980, 311,  1018, 319  };

    /// <summary>
    /// These groups get no values in this class, so they stay null unless set in the inspector.
    /// InitLevelData skips any group whose first array is null or empty, so only groups 0 and 1 are
    /// filled here.
    /// </summary>
    public int[] iPoints2Path1;
    public int[] iPoints2Path2;
    public int[] iPoints2Path3;
    public int[] iPoints2Path4;

    public int[] iPoints3Path1;
    public int[] iPoints3Path2;
    public int[] iPoints3Path3;
    public int[] iPoints3Path4;

    //===============================================================================================
	private const int MAX_COUNT_UNITS 		= 24; // максимальное количество юнитов
	private const int MAX_COUNT_TOWERS 		= 6; // максимальное количество башен,
	/// <summary>
	/// Second dimension of PathMap, matching the four PathN arrays that each group hands to
	/// fillPath.
	/// </summary>
	private const int MAX_ALTERNATIVE_PATH 	= 4; // альтернативный путь юнита на карте. 1-путь, 2-4 другие пути из 4х возможных

    public const int gameGlobalTimeMax = 100000;	// Максимальное время игры. после него игра засчитывается проигранной.
    public const int StartCash = 190;				// начальное количество денег
    public const int Health = 20;					// начальное значение здоровья игрока
    public const int Achievement_ID = 1653742;		// Идентификатор достижения для GOOGLE PLAY,
    public const int Leaderboards_ID_EASY = 1162427;// Идентификатор таблицы рекордов для GOOGLE PLAY,
    public const int Leaderboards_ID_MEDIUM = 1162437;// Идентификатор таблицы рекордов для GOOGLE PLAY,
    public const int Leaderboards_ID_HARD = 1162447;// Идентификатор таблицы рекордов для GOOGLE PLAY,
    public const string MapName = "Level 14";		// Имя карты
    /// <summary>
    /// Also sets the length of arrayWaves, the number of columns of THE_WAVES_PATH and the first
    /// dimension of PathMap.
    /// </summary>
    public const int CountPathLevel = 2;			// Количество путей на карте
    /// <summary>
    /// Sets the length of arrayWaves[1].WAVES and the number of rows of THE_WAVES_PATH.
    /// arrayWaves[0].WAVES is built with only 7 entries.
    /// </summary>
    public const int countWaves = 25;			// Количество волн юнитов

    
    //================================================
    public float[] MONEY_UNIT_COEFFICIENT;
    private const int mountNumberPrefab = 3; 		// юниты делятся на 3 части. Необходимо для корректного добавления юнитов при проигрывании волн.
    
    /// <summary>
    /// Health multiplier per unit type, with 24 entries. It is passed to LevelData by reference,
    /// not copied.
    /// </summary>
    public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
    public int[] IsTowers; //  0-ничего, 1-прут, 2-стена, 4-предпочтительно, 5-недопустимо
    /// <summary>
    /// Only its raw bytes are handed on, as levelData.bytesGrid.
    /// </summary>
    public TextAsset bytesGrid;

	/// <summary>
	/// One row per wave and CountPathLevel columns, so 25 by 2 on this map.
	/// </summary>
	public int[,] THE_WAVES_PATH;
	
	public LevelData.THE_WAVES[] arrayWaves;

	#region INIT DATA
    /// <summary>
    /// Each call replaces every table with a new array, so references handed out by an earlier
    /// InitLevelData call keep the old arrays.
    /// </summary>
    private void InitData() {
        // Entries are set out of index order, but all 24 slots from 0 to 23 get a value. Slots 18
        // to 23 repeat slots 2 to 7; for example, slot 21 equals slot 5 at 2.5.
        MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
        MONEY_UNIT_COEFFICIENT[0] = 1f;
        MONEY_UNIT_COEFFICIENT[1] = 1f;
        MONEY_UNIT_COEFFICIENT[2] = 2;
        MONEY_UNIT_COEFFICIENT[18] = 2;
        MONEY_UNIT_COEFFICIENT[3] = 1.5f;
        MONEY_UNIT_COEFFICIENT[19] = 1.5f;
        MONEY_UNIT_COEFFICIENT[4] = 1.5f;
        MONEY_UNIT_COEFFICIENT[20] = 1.5f;
        MONEY_UNIT_COEFFICIENT[5] = 2.5f;
        MONEY_UNIT_COEFFICIENT[21] = 2.5f;
        MONEY_UNIT_COEFFICIENT[6] = 2;
        MONEY_UNIT_COEFFICIENT[22] = 2;
        MONEY_UNIT_COEFFICIENT[7] = 2;
        MONEY_UNIT_COEFFICIENT[23] = 2;
        MONEY_UNIT_COEFFICIENT[8] = 2;
        MONEY_UNIT_COEFFICIENT[9] = 2;
        MONEY_UNIT_COEFFICIENT[10] = 2;
        MONEY_UNIT_COEFFICIENT[11] = 2;
        MONEY_UNIT_COEFFICIENT[12] = 2;
        MONEY_UNIT_COEFFICIENT[13] = 2;
        MONEY_UNIT_COEFFICIENT[14] = 2;
        MONEY_UNIT_COEFFICIENT[15] = 2;
        MONEY_UNIT_COEFFICIENT[16] = 2;
        MONEY_UNIT_COEFFICIENT[17] = 2;


        // As with the reward table, all 24 slots are set, and 18 to 23 mirror 2 to 7; for example,
        // slots 6 and 22 are both 2.4.
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 1;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 1.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1;

        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 1.55f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 1.55f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 1.55f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 1.55f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 2.25f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.25f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 2.4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.4f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 2.2f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 1.65f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 2;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 2;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 2;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 3;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 3;
        DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 1.8f;
        


        // All six tower slots get value 4.
        IsTowers = new int[MAX_COUNT_TOWERS];
        IsTowers[0] = 4;
        IsTowers[1] = 4;
        IsTowers[2] = 4;
        IsTowers[3] = 4;
        IsTowers[4] = 4;
        IsTowers[5] = 4;
	

        // все что связано с волнами ## спавн юнитов и волн юнитов
        arrayWaves = new LevelData.THE_WAVES[CountPathLevel];
        // Settings for the first wave set; its WAVES holds 7 strings instead of countWaves.
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
        arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW =2.2f;
        arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
		arrayWaves[0].START_COUNT = 13;
		arrayWaves[0].START_INTERVAL = 20;
		arrayWaves[0].WAVES = new string[7];   // для простоты добавления новых волн, в данном случае можно просто менять индексы местами
		arrayWaves[0].WAVES[0] = "11";
		arrayWaves[0].WAVES[1] = "11";
		arrayWaves[0].WAVES[2] = "12";
		arrayWaves[0].WAVES[3] = "12";
		arrayWaves[0].WAVES[4] = "14";
		arrayWaves[0].WAVES[5] = "15";
		arrayWaves[0].WAVES[6] = "15";

        //LEVEL 2
        //=========================================
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 1.8f;
        arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.8f;
        arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2f;
        arrayWaves[1].START_COUNT = 20;
        arrayWaves[1].START_INTERVAL = 20;
        arrayWaves[1].WAVES = new string[countWaves];   // для простоты добавления новых волн, в данном случае можно просто менять индексы местами
        // Each wave is a string of comma-separated unit numbers, some with a fraction in
        // parentheses. Spacing after commas varies between entries.
        arrayWaves[1].WAVES[0] = "1,2,1,2,1,2,1,2";
        arrayWaves[1].WAVES[1] = "2(2),1(2)";
        arrayWaves[1].WAVES[2] = "3";
        arrayWaves[1].WAVES[3] = "19(0.4), 2(0.2), 4(0.4)";
        arrayWaves[1].WAVES[4] = "20(0.2), 2(0.2), 4(0.2), 2(0.2), 20(0.2)";
        arrayWaves[1].WAVES[5] = "4(0.4), 2(0.2), 5(0.4)";
        arrayWaves[1].WAVES[6] = "20";
        arrayWaves[1].WAVES[7] = "21(0.2), 2(0.2), 5(0.2), 2(0.2), 21(0.2)";
        arrayWaves[1].WAVES[8] = "21(0.3), 2(0.2), 5(0.3)";
        arrayWaves[1].WAVES[9] = "22,21,6,5";
        arrayWaves[1].WAVES[10] = "4(0.4),6(0.2), 22(0.2)";
        arrayWaves[1].WAVES[11] = "6(0.4), 7(0.4)";
        arrayWaves[1].WAVES[12] = "22,7,6";
        arrayWaves[1].WAVES[13] = "6(0.2), 23(0.2), 7(0.2)";
        arrayWaves[1].WAVES[14] = "6,7,8";
        arrayWaves[1].WAVES[15] = "23,24";
        arrayWaves[1].WAVES[16] = "8,7";
        arrayWaves[1].WAVES[17] = "24,9";
        arrayWaves[1].WAVES[18] = "8,9";
        arrayWaves[1].WAVES[19] = "24";
        arrayWaves[1].WAVES[20] = "8,9,10";
        arrayWaves[1].WAVES[21] = "9";
        arrayWaves[1].WAVES[22] = "9,10";
        arrayWaves[1].WAVES[23] = "10";
        arrayWaves[1].WAVES[24] = "18(0.01),18(0.01),18(0.01)";



        //ПУТИ ЮНИТОВ И ТИПЫ ЮНИТОВ // 2 это номер пути в цепочке путей. Доступные пути 0,1,2,3
        THE_WAVES_PATH = new int[countWaves, CountPathLevel];
        // Column 0 is 1 for waves 4, 8, 12, 17, 19, 21 and 23, and 0 for all other waves.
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
        THE_WAVES_PATH[19, 0] = 1;
        THE_WAVES_PATH[20, 0] = 0;
        THE_WAVES_PATH[21, 0] = 1;
        THE_WAVES_PATH[22, 0] = 0;
        THE_WAVES_PATH[23, 0] = 1;
        THE_WAVES_PATH[24, 0] = 0;

        //ПУТИ ЮНИТОВ И ТИПЫ ЮНИТОВ // 2 это тип юнита в волне
        THE_WAVES_PATH[0, 1] = 1;
        THE_WAVES_PATH[1, 1] = 1;
        THE_WAVES_PATH[2, 1] = 1;
        THE_WAVES_PATH[3, 1] = 1;
        THE_WAVES_PATH[4, 1] = 1;
        THE_WAVES_PATH[5, 1] = 1;
        THE_WAVES_PATH[6, 1] = 1;
        THE_WAVES_PATH[7, 1] = 1;
        THE_WAVES_PATH[8, 1] = 1;
        THE_WAVES_PATH[9, 1] = 1;
        THE_WAVES_PATH[10, 1] = 1;
        THE_WAVES_PATH[11, 1] = 1;
        THE_WAVES_PATH[12, 1] = 1;
        THE_WAVES_PATH[13, 1] = 1;
        THE_WAVES_PATH[14, 1] = 1;
        THE_WAVES_PATH[15, 1] = 1;
        THE_WAVES_PATH[16, 1] = 1;
        THE_WAVES_PATH[17, 1] = 1;
        THE_WAVES_PATH[18, 1] = 1;
        THE_WAVES_PATH[19, 1] = 1;
        THE_WAVES_PATH[20, 1] = 1;
        THE_WAVES_PATH[21, 1] = 1;
        THE_WAVES_PATH[22, 1] = 1;
        THE_WAVES_PATH[23, 1] = 1;
        THE_WAVES_PATH[24, 1] = 1;
		
    }

    #endregion

    /// <summary>
    /// The steps run in a fixed order: tables are built first, then values are copied, then paths
    /// are filled, and InitPathPoints runs last. With a different order, the copies would read
    /// tables that are not yet built, or InitPathPoints would run before its inputs are assigned.
    /// </summary>
    public void InitLevelData(LevelData levelData) {
        // Must run before any copy below, since it creates every array the copies read.
        InitData();
		
        // Copies into levelData's existing array element by element, so that array must already
        // hold at least 24 entries. The other tables below are assigned as references instead.
        for (int i = 0; i < MAX_COUNT_UNITS; i++) {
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
        // A new 2 by 4 PathMap is created on each call before fillPath writes into it.
        levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];

        // If bytesGrid is not assigned in the inspector, reading .bytes throws a
        // NullReferenceException.
        levelData.bytesGrid = bytesGrid.bytes;

        // Only the first variant of a group is tested. Variants 2 to 4 are passed on as they are,
        // even when null.
        if (iPoints0Path1 != null && iPoints0Path1.Length > 0) {
            levelData.fillPath(0, iPoints0Path1, iPoints0Path2, iPoints0Path3, iPoints0Path4);
        }
        if (iPoints1Path1 != null && iPoints1Path1.Length > 0) {
            levelData.fillPath(1, iPoints1Path1, iPoints1Path2, iPoints1Path3, iPoints1Path4);
        }
        if (iPoints2Path1 != null && iPoints2Path1.Length > 0) {
            levelData.fillPath(2, iPoints2Path1, iPoints2Path2, iPoints2Path3, iPoints2Path4);
        }
        if (iPoints3Path1 != null && iPoints3Path1.Length > 0) {
            levelData.fillPath(3, iPoints3Path1, iPoints3Path2, iPoints3Path3, iPoints3Path4);
        }

        // Shared reference: levelData sees this component's array until the next InitData call
        // replaces it.
        levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;


        levelData.IsTowers = IsTowers;

		// Passed by reference, like the tower and health tables.
		levelData.THE_WAVES_PATH = THE_WAVES_PATH;
		
		levelData.arrayWaves = arrayWaves;

        levelData.countWaves = countWaves;
        // Passes the constant of 3 that the field's comment ties to adding units while waves play.
        levelData.mountNumberPrefab = mountNumberPrefab;

        // Runs last, after PathMap, arrayWaves and the wave table have all been assigned on
        // levelData.
        levelData.InitPathPoints(arrayWaves);
    }
	
	
}
