/*
 * Holds the fixed settings of one map and copies them into a LevelData object. InitLevelData is
 * the entry point. It first calls InitData to build the coefficient, tower, wave and wave-to-path
 * tables. It then copies the scalar settings, allocates PathMap, passes each non-empty group of
 * four point arrays to fillPath, and hands over the tables. It ends by calling InitPathPoints with
 * the wave definitions. The point arrays and bytesGrid are public fields of a MonoBehaviour, so
 * values serialized in the Unity inspector can replace the initializers shown here.
 */
using UnityEngine;

public class level16 : MonoBehaviour
{
	/// <summary>
	/// Sizes both coefficient arrays and bounds the copy loop in InitLevelData, so valid unit
	/// indices are 0 to 23.
	/// </summary>
	private const int MAX_COUNT_UNITS = 24;
	private const int MAX_COUNT_TOWERS = 6;
	/// <summary>
	/// Second dimension of PathMap: each path level holds up to four alternative point lists,
	/// matching the four arrays passed to each fillPath call.
	/// </summary>
	private const int MAX_ALTERNATIVE_PATH = 4;

	public const int gameGlobalTimeMax = 100000;
	public const int StartCash = 190;
	public const int Health = 20;
	public const int Achievement_ID = 1653762;
    public const int Leaderboards_ID_EASY = 1162487;
    public const int Leaderboards_ID_MEDIUM = 1162497;
    public const int Leaderboards_ID_HARD = 1162507;
    public const string MapName = "Level 16";
	/// <summary>
	/// Sizes arrayWaves, the second dimension of THE_WAVES_PATH and the first dimension of PathMap.
	/// Only the iPoints0 and iPoints1 groups have initializers here.
	/// </summary>
	public const int CountPathLevel = 2;

	/// <summary>
	/// Number of rows in THE_WAVES_PATH. It equals the 25 strings in arrayWaves[1].WAVES, while
	/// arrayWaves[0].WAVES has only 8.
	/// </summary>
	public const int countWaves = 25;

	private const int mountNumberPrefab = 3;
	
	/// <summary>
	/// Each array is a flat list of x,y pairs read two at a time. For example, iPoints0Path1 has 11
	/// pairs, from (-50,107) to (1070,661).
	/// </summary>
	public int[] iPoints0Path1 = new int[] { -50, 107,		11, 107,		136, 113,		279, 149,		397, 217,		485, 335,		588, 505,		692, 604,		875, 654,		1006, 661,		1070, 661 };
	public int[] iPoints0Path2 = new int[] { -50, 140,		11, 140,		140, 147,		279, 186,		379, 253,		458, 350,		553, 516,		679, 642,		864, 687,		1004, 700,		1070, 700 };
	public int[] iPoints0Path3 = new int[] { -50, 81,		11, 81,			141, 87,		297, 123,		415, 208,		512, 336,		611, 502,		731, 595,		876, 626,		1003, 636,		1070, 636 };
	public int[] iPoints0Path4 = new int[] { -50, 156,		11, 156,		198, 182,		383, 237,		491, 361,		588, 530,		711, 641,		858, 678,		1006, 688,		1070, 688 };
	
	/// <summary>
	/// Path2 and Path4 of this group end at (818,-50) and (801,-50), while Path1 and Path3 end near
	/// (1060,50), so the alternatives do not all share an end point.
	/// </summary>
	public int[] iPoints1Path1 = new int[] { -55, 808,		35, 758,		106, 698,		168, 625,		199, 507,		194, 414,		133, 311,		96, 190,		144, 99,		228, 46,		341, 24,		446, 34,		517, 69,		580, 141,		608, 213,		606, 329,		554, 425,		485, 504,		467, 616,		562, 674,		686, 653,		780, 558,		821, 409,		859, 280,		931, 164,		1010, 101,		1060, 50 };
	public int[] iPoints1Path2 = new int[] { -50, 810,		55, 760,		119, 707,		182, 628,		211, 507,		205, 409,		146, 306,		111, 193,		157, 107,		236, 56,		345, 38,		448, 50,		512, 82,		566, 151,		595, 216,		590, 323,		540, 414,		469, 497,		449, 624,		561, 689,		688, 669,		796, 569,		837, 412,		858, 282,		842, 153,		828, 47,		818, 8,		818, -50 };
	public int[] iPoints1Path3 = new int[] { -50, 811,		74, 761,		129, 716,		193, 634,		221, 508,		218, 406,		155, 302,		123, 198,		165, 119,		242, 69,		349, 50,		451, 64,		505, 97,		561, 158,		587, 222,		577, 311,		532, 403,		458, 486,		441, 630,		556, 703,		688, 682,		807, 576,		849, 418,		873, 284,		943, 175,		1013, 120,		1063, 70 };
	public int[] iPoints1Path4 = new int[] { -50, 805,		36, 755,		125, 710,		180, 630,		209, 506,		219, 405,		158, 301,		123, 197,		157, 106,		239, 55,		348, 37,		449, 44,		520, 78,		572, 148,		596, 221,		589, 319,		538, 410,		461, 487,		443, 633,		558, 704,		693, 685,		798, 573,		836, 413,		836, 229,		819, 106,		801, 8,		801, -50 };

	/// <summary>
	/// No initializer, so these stay null unless serialized data supplies them, and the guards in
	/// InitLevelData then skip them.
	/// </summary>
	public int[] iPoints2Path1;
	public int[] iPoints2Path2;
	public int[] iPoints2Path3;
	public int[] iPoints2Path4;

	public int[] iPoints3Path1;
	public int[] iPoints3Path2;
	public int[] iPoints3Path3;
	public int[] iPoints3Path4;

	public float[] MONEY_UNIT_COEFFICIENT;
	public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

	public int[] IsTowers;

    public int[,] THE_WAVES_PATH;

	public LevelData.THE_WAVES[] arrayWaves;

	public TextAsset bytesGrid;

	private void InitData()
	{
		// Money per unit adjustment
		MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
		// Every index from 0 to 23 gets a value. For each n from 2 to 7, entries n and n+16 hold
		// the same multiplier, for example [5] and [21] are both 2.4.
		MONEY_UNIT_COEFFICIENT[0] = 1; MONEY_UNIT_COEFFICIENT[1] = 1; MONEY_UNIT_COEFFICIENT[2] = 2; MONEY_UNIT_COEFFICIENT[18] = 2;
		MONEY_UNIT_COEFFICIENT[3] = 1.5f; MONEY_UNIT_COEFFICIENT[19] = 1.5f; MONEY_UNIT_COEFFICIENT[4] = 1.5f; MONEY_UNIT_COEFFICIENT[20] = 1.5f;
		MONEY_UNIT_COEFFICIENT[5] = 2.4f; MONEY_UNIT_COEFFICIENT[21] = 2.4f; MONEY_UNIT_COEFFICIENT[6] = 2.3f; MONEY_UNIT_COEFFICIENT[22] = 2.3f; MONEY_UNIT_COEFFICIENT[7] = 2.6f; MONEY_UNIT_COEFFICIENT[23] = 2.6f;
		MONEY_UNIT_COEFFICIENT[8] = 2; MONEY_UNIT_COEFFICIENT[9] = 2; MONEY_UNIT_COEFFICIENT[10] = 2; MONEY_UNIT_COEFFICIENT[11] = 2; MONEY_UNIT_COEFFICIENT[12] = 2; MONEY_UNIT_COEFFICIENT[13] = 2; MONEY_UNIT_COEFFICIENT[14] = 2; MONEY_UNIT_COEFFICIENT[15] = 2; MONEY_UNIT_COEFFICIENT[16] = 2; MONEY_UNIT_COEFFICIENT[17] = 2;
		
		// Unit health coefficient
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
		// Every index from 0 to 23 is set. Unlike the money table, paired entries can differ: [3]
		// is 1.85 while [19] is 1.8.
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 1; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 1; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1.5f; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 1.85f; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 1.8f; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 2; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 2;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 2.3f; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.3f; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 2.7f; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.7f; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2.3f; DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.3f;		
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 2.6f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 2;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 9.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 7.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 2.7f;		

		// TOWERS setup
		IsTowers = new int[MAX_COUNT_TOWERS];
		// All six tower slots receive the same value, 4.
		IsTowers[0] = 4; IsTowers[1] = 4; IsTowers[2] = 4; IsTowers[3] = 4; IsTowers[4] = 4; IsTowers[5] = 4;

		// WAVES setup
		arrayWaves = new LevelData.THE_WAVES[CountPathLevel];

		// One THE_WAVES entry per index below CountPathLevel. Entry 0 defines only eight wave
		// strings.
		arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.3f;
		arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.0f;
		arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
		arrayWaves[0].START_COUNT = 15;
		arrayWaves[0].START_INTERVAL = 20;
		arrayWaves[0].WAVES = new string[] {
			"11", "12(0.9)",
			"11,12,14", "13,14(1)",
			"11,15", "14(1),15",
			"14(1.2),15", "14(1.3),15" 
		};
		
		// Entry 1 has exactly countWaves strings, one for each row of THE_WAVES_PATH.
		arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 2.0f;
		arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.8f;
		arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
		arrayWaves[1].START_COUNT = 20;
		arrayWaves[1].START_INTERVAL = 20;
		arrayWaves[1].WAVES = new string[] {
			"1,2", "3(1.5),2",
			"19(1.5),1", "19,4(1)",
			"20(1.4)", "4,5",
			"21,5", "20(0.5),5(0.3)",
			"21,20", "5(0.5),6(0.5)",
			"21(0.5),6(0.5)", "22", 
			"6(0.2),7(0.4)", "22", 
			"23", "7(0.7),23(0.2)", 
			"23,8", "7,8,9", 
			"24,9", "8,24",
			"9", "9",
			"10,9(0.8)", "10(0.7)",
			"17(0.01),17(0.01),16(0.01),16(0.01),18(0.01)"
		};

		// Rows are wave indices 0 to 24 and columns are indices 0 and 1, each cell 0 or 1. Column
		// 0 is 1 only at rows 4, 10, 14, 16, 20 and 23. Column 1 is 1 in every row.
		THE_WAVES_PATH = new int[countWaves, CountPathLevel];

		//0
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

		//1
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
	
	public void InitLevelData(LevelData levelData)
	{
		// Must run first, because the loop below and the later assignments read the arrays
		// InitData allocates. Each call builds new arrays, so LevelData objects filled by earlier
		// calls keep their own copies.
		InitData();
		
		for (int i = 0; i < MAX_COUNT_UNITS; ++i)
		{
			// Copied element by element into the array levelData already holds, so that array must
			// exist with at least 24 entries. The health coefficients are instead handed over by
			// reference further down.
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

		// Allocated fresh as 2×4 before any fillPath call writes into it, replacing any previous
		// path data.
		levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];

		// bytesGrid must be assigned before this call, since its bytes are read without a null
		// check.
		levelData.bytesGrid = bytesGrid.bytes;

		// Only the first array of a group is checked. Its three alternatives are passed exactly as
		// they are, null or not.
		if (null != iPoints0Path1 && iPoints0Path1.Length > 0)
		{
			levelData.fillPath(0, iPoints0Path1, iPoints0Path2, iPoints0Path3, iPoints0Path4);
		}
		
		if (null != iPoints1Path1 && iPoints1Path1.Length > 0)
		{
			levelData.fillPath(1, iPoints1Path1, iPoints1Path2, iPoints1Path3, iPoints1Path4);
		}

		// With the shown field initializers, groups 2 and 3 are null and these calls are skipped.
		if (null != iPoints2Path1 && iPoints2Path1.Length > 0)
		{
			levelData.fillPath(2, iPoints2Path1, iPoints2Path2, iPoints2Path3, iPoints2Path4);
		}

		if (null != iPoints3Path1 && iPoints3Path1.Length > 0)
		{
			levelData.fillPath(3, iPoints3Path1, iPoints3Path2, iPoints3Path3, iPoints3Path4);
		}

		// These tables are assigned by reference, so levelData and this component share the same
		// arrays until InitData runs again.
		levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

		levelData.IsTowers = IsTowers;

		levelData.THE_WAVES_PATH = THE_WAVES_PATH;

		levelData.arrayWaves = arrayWaves;
		levelData.countWaves = countWaves;

		levelData.mountNumberPrefab = mountNumberPrefab;
		
		// Called last, after PathMap is filled and arrayWaves is assigned, because it receives the
		// wave definitions and runs after the paths are loaded.
		levelData.InitPathPoints(arrayWaves);		
	}
}
