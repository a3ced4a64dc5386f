/*
 * A Unity component that holds the fixed setup for one map and loads it into a LevelData object.
 * That setup is: starting values and identifiers, two groups of route polylines with four
 * alternatives each, per-unit money and health coefficients, tower entries, one wave recipe per
 * path group, and a wave-by-group table of 0/1 flags. InitLevelData is the entry point. It calls
 * InitData to build the arrays, then copies or hands over each value to LevelData. It fills only
 * the path groups whose first alternative has points, and it ends by passing the wave definitions
 * to InitPathPoints.
 */
using UnityEngine;

public class level15 : MonoBehaviour 
{
	#region GLOBAL DATA


	/// <summary>
	/// Sizes both coefficient arrays and bounds the copy loop in InitLevelData, so unit indices run
	/// from 0 to 23.
	/// </summary>
	const int MAX_COUNT_UNITS = 24;
	const int MAX_COUNT_TOWERS = 6;

	/// <summary>
	/// Used as the second dimension of LevelData.PathMap, one slot for each alternative polyline
	/// that fillPath receives.
	/// </summary>
	const int MAX_ALTERNATIVE_PATH = 4;

	// global time for level 
	public const int gameGlobalTimeMax = 100000;

	// level definition
	public const int StartCash = 180;
	public const int Health	= 20;
	public const int Achievement_ID	= 1653752;
	public const int Leaderboards_ID_EASY = 1162457;
	public const int Leaderboards_ID_MEDIUM	= 1162467;
	public const int Leaderboards_ID_HARD = 1162477;

	public const string	MapName = "Level 15";
	/// <summary>
	/// Sizes arrayWaves, the second dimension of THE_WAVES_PATH and the first dimension of PathMap.
	/// </summary>
	public const int CountPathLevel	= 2;

	// waves of unit
	public const int countWaves	= 25;

	const int mountNumberPrefab	= 3;	// mount blocks


	/// <summary>
	/// Only its bytes are read, in InitLevelData, with no null check, so it has to be assigned
	/// before that call.
	/// </summary>
	public TextAsset bytesGrid;


	/// <summary>
	/// Flat x,y pairs: 14 points, from (-50,99) to (-50,456). Both ends have x = -50, lower than
	/// any inner point.
	/// </summary>
	public int[] iPoints0Path1 = new int[] { -50,99, 10,99, 209,106, 555,133, 716,181, 813,377,
		843,492, 803,605, 710,682, 507,634, 399,529, 224,466, 18,456, -50,456 }; 
	
	
	/// <summary>
	/// Follows a course close to alternative 1 with shifted coordinates. The alternatives need not
	/// have the same length: alternative 3 has 15 points, alternative 1 has 14.
	/// </summary>
	public int[] iPoints0Path2 = new int[] { -50,122, 14,122, 210,128, 548,156, 717,207, 829,369,
		875,507, 808,637, 685,659, 530,603, 432,499, 255,428, 17,401, -50,401 }; 
	
	
	public int[] iPoints0Path3 = new int[] { -50,86, 18,86, 227,95, 535,121, 709,166, 799,300,
		858,443, 824,535, 738,595, 574,578, 448,523, 368,470, 186,387, 15,364, -50,364 }; 
	
	
	public int[] iPoints0Path4 = new int[] { -50,89, 23,89, 247,120, 474,160, 632,207, 753,299,
		791,384, 802,525, 715,599, 545,589, 416,496, 298,425, 147,384, 16,370, -50,370 }; 
	

	/// <summary>
	/// Second group, running top to bottom from (66,-50) to (124,820), with its three alternatives
	/// following nearby coordinates.
	/// </summary>
	public int[] iPoints1Path1 = new int[] { 66,-50, 66,9, 76,50, 101,100, 135,139, 175,170, 223,193 ,
		286,185, 351,142, 422,108, 479,120, 531,154, 587,204, 639,234, 696,224, 750,190, 
		796,147, 858,128, 913,150, 937,210, 944,278, 949,361, 943,450, 941,521, 926,596, 
		907,645, 864,677, 810,680, 769,654, 728,615, 692,533, 680,469, 660,417, 627,393, 
		588,401, 571,437, 563,476, 552,553, 526,621, 491,668, 437,685, 369,672, 303,639, 
		267,568, 256,485, 236,407, 194,367, 134,369, 104,419, 92,500, 104,580, 114,655, 
		124,758, 124,820 }; 
	
	
	
	public int[] iPoints1Path2 = new int[] { 51,-50, 51,10, 64,58, 90,107, 127,149, 173,185, 223,208,
		292,199, 357,156, 421,124, 476,133, 521,163, 581,217, 641,248, 699,238, 754,202, 
		802,161, 857,142, 905,164, 928,212, 942,271, 949,351, 944,439, 930,510, 909,585, 
		886,623, 862,648, 812,656, 776,642, 739,601, 709,528, 692,466, 672,406, 629,379, 
		582,385, 554,425, 543,476, 532,544, 511,604, 474,646, 430,667, 373,657, 318,629, 
		282,566, 277,483, 255,401, 203,349, 131,349, 88,409, 75,501, 88,583, 101,657, 
		111,757, 111,820 }; 
	
	
	public int[] iPoints1Path3 = new int[] { 36,-50, 36,11, 52,61, 80,117, 120,161, 170,199, 222,218,
		294,210, 360,169, 420,137, 477,142, 514,171, 577,227, 641,252, 700,248, 756,209, 
		806,170, 859,158, 898,175, 929,216, 944,282, 949,343, 944,431, 921,507, 896,575, 
		875,611, 847,637, 804,643, 765,619, 725,538, 701,468, 677,406, 635,377, 583,381, 
		545,421, 529,479, 518,533, 497,591, 468,630, 430,645, 382,646, 329,623, 297,570, 
		289,486, 266,397, 215,343, 138,335, 83,394, 63,458, 67,548, 85,653, 89,755, 89,820 }; 
	
	
	public int[] iPoints1Path4 = new int[] { 65,-50, 65,10, 75,52, 97,98, 129,141, 177,185, 224,205 ,
		292,207, 359,167, 417,137, 478,133, 528,154, 587,208, 638,235, 704,237, 756,208, 
		806,170, 856,150, 904,165, 933,212, 942,273, 951,350, 944,442, 917,504, 895,570, 
		875,613, 832,646, 781,645, 727,600, 701,534, 689,470, 672,407, 631,377, 585,391, 
		551,414, 542,471, 535,539, 517,605, 482,654, 434,680, 376,674, 313,648, 276,575, 
		264,490, 248,415, 213,358, 143,343, 88,389, 70,459, 82,548, 105,623, 120,699, 
		129,758, 129,820 }; 
	
	
	
	//-------------------------------
	// paths border:
	//-------------------------------
	public int[] iPoints2Path1;
	/// <summary>
	/// Groups 2 and 3 are never initialised in this class. InitLevelData fills a group only when
	/// its first alternative is non-null and non-empty, and it does not check alternatives 2 to 4.
	/// </summary>
	public int[] iPoints2Path2;
	public int[] iPoints2Path3;
	public int[] iPoints2Path4;

	//-------------------------------
	// paths border:
	//-------------------------------
	public int[] iPoints3Path1;
	public int[] iPoints3Path2;
	public int[] iPoints3Path3;
	public int[] iPoints3Path4;


	/// <summary>
	/// Built by InitData and copied element by element into LevelData's own array, which therefore
	/// needs at least 24 entries.
	/// </summary>
	public float[] MONEY_UNIT_COEFFICIENT ;

	/// <summary>
	/// Handed to LevelData by reference, so both objects share one array.
	/// </summary>
	public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

	
	/// <summary>
	/// Six entries, each set to 4 by InitData.
	/// </summary>
	public int[] IsTowers;
	

	/// <summary>
	/// Rows are wave numbers 0 to 24 and columns are path groups 0 and 1.
	/// </summary>
	public int[,] THE_WAVES_PATH;
	
	
	
	// Set up aspects of the Waves definition
	public LevelData.THE_WAVES[] arrayWaves;

	#endregion


	//----------------------
	// internal method
	void InitData()
	{
		// Indices are set out of order, and every index from 0 to 23 gets a value. Each pair 2/18,
		// 3/19, 4/20, 5/21, 6/22 and 7/23 shares one coefficient, for example 2.4 for both 5 and
		// 21.
		MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
		MONEY_UNIT_COEFFICIENT[0] = 1;
		MONEY_UNIT_COEFFICIENT[1] = 1;
		MONEY_UNIT_COEFFICIENT[2] = 2;
		MONEY_UNIT_COEFFICIENT[18] = 2;
		MONEY_UNIT_COEFFICIENT[3] = 1.5f;
		MONEY_UNIT_COEFFICIENT[19] = 1.5f;
		MONEY_UNIT_COEFFICIENT[4] = 1.5f;
		MONEY_UNIT_COEFFICIENT[20] = 1.5f;
		MONEY_UNIT_COEFFICIENT[5] = 2.4f;
		MONEY_UNIT_COEFFICIENT[21] = 2.4f;
		MONEY_UNIT_COEFFICIENT[6] = 2.4f;
		MONEY_UNIT_COEFFICIENT[22] = 2.4f;
		MONEY_UNIT_COEFFICIENT[7] = 2.6f;
		MONEY_UNIT_COEFFICIENT[23] = 2.6f;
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
		
		// Uses the same pairing as the money table, with one exception: index 7 gets 2.3 but index
		// 23 gets 2.5.
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 1;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 1;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 1.40f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 1.40f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 1.40f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 1.40f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 2.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 2.7f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.7f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 2.7f; 
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 2.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 3.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 5.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 2.95f;

		IsTowers = new int[MAX_COUNT_TOWERS];
		IsTowers[0] = 4;
		IsTowers[1] = 4;
		IsTowers[2] = 4;
		IsTowers[3] = 4;
		IsTowers[4] = 4;
		IsTowers[5] = 4;
		
		// One entry per path group, in group order. Each WAVES string is a comma list of numbers,
		// some followed by a decimal in parentheses. Group 0 lists 8 strings and group 1 lists 25,
		// matching countWaves.
		arrayWaves = new LevelData.THE_WAVES[CountPathLevel ]
		{
			new LevelData.THE_WAVES()  
			{
				// Groups 0 and 1 differ in START_COUNT (15 vs 20), DIFFICULTY_COUNT_COEFFICIENT
				// (1.3 vs 2.0) and DIFFICULTY_COUNT_COEFFICIENT_POW (2.0 vs 2.8).
				START_COUNT = 15,
				START_INTERVAL = 20,
				DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f,
				DIFFICULTY_COUNT_COEFFICIENT = 1.3f,
				DIFFICULTY_COUNT_COEFFICIENT_POW = 2.0f,
				
				WAVES = new string[] {  
					"11",
					"12(0.9)",
					"11,12,14",
					"13,14(1)",
					"11,15",
					"14(1),15",
					"14(1.2),15",
					"14(1.3),15"
				} 
			}, 
			new LevelData.THE_WAVES()   
			{
				START_COUNT = 20,
				START_INTERVAL = 20,
				DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f,
				DIFFICULTY_COUNT_COEFFICIENT = 2.0f,
				DIFFICULTY_COUNT_COEFFICIENT_POW = 2.8f,
				
				WAVES = new string[] {
					"1,2",
					"19",
					"3,19",
					"19,4(1)",
					"20(1.4)",
					"4,5,20,21",
					"3,19,21",
					"4,5,6,20,21,22",
					"22,21,20",
					"5(0.5),6(0.5)",
					"6",
					"22,6",
					"6(0.2),7(0.6),8(0.2)",
					"19(0.05),23(0.6),22(0.2)",
					"7,23",
					"23",
					"24,23",
					"8",
					"24,8",
					"24",

					"9",
					"9",
					"10",
					"10",

					"17(0.01),16(0.01),18(0.01)"
				} 
			}
		};

		// Sized countWaves by CountPathLevel, so its 25 rows must match countWaves. Column 1 is 1
		// on every row. Column 0 is 1 only on rows 5, 10, 14, 16, 20 and 23.
		THE_WAVES_PATH = new int[countWaves,CountPathLevel]
		{
			{0, 1}, // 0
			{0, 1}, // 1
			{0, 1}, // 2
			{0, 1}, // 3
			{0, 1}, // 4
			
			{1, 1}, // 5
			{0, 1}, // 6
			{0, 1}, // 7
			{0, 1}, // 8
			{0, 1}, // 9

			{1, 1}, // 10
			{0, 1}, // 11
			{0, 1}, // 12
			{0, 1}, // 13
			{1, 1}, // 14
			{0, 1}, // 15
			{1, 1}, // 16
			{0, 1}, // 17
			{0, 1}, // 18
			{0, 1}, // 19
			{1, 1}, // 20
			{0, 1}, // 21
			{0, 1}, // 22
			{1, 1}, // 23
			{0, 1}  // 24
		};
	}




	
	//----------------------
	// external method
	public void InitLevelData(LevelData levelData)
	{
		// Must run first because every later read uses arrays it creates. Each call allocates new
		// arrays, so calling again replaces the ones shared with LevelData earlier.
		InitData();

		// Writes into the existing levelData array rather than replacing it, unlike the health
		// coefficients below.
		for(int i = 0; i < MAX_COUNT_UNITS; i++)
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



		//----------------------
		// Fill PATH POINTS
		levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel,MAX_ALTERNATIVE_PATH];

		// PathMap is allocated just above as CountPathLevel by 4, so a fresh call discards any
		// earlier paths.
		levelData.bytesGrid = bytesGrid.bytes;

		// The first argument is the group index that fillPath receives, here 0, and the next four
		// are the alternatives in order.
		if(iPoints0Path1 != null && iPoints0Path1.Length != 0)
		{
			levelData.fillPath(0,iPoints0Path1,iPoints0Path2,iPoints0Path3,iPoints0Path4);
		}
			
		if(iPoints1Path1 != null && iPoints1Path1.Length != 0)
		{
			levelData.fillPath(1,iPoints1Path1,iPoints1Path2,iPoints1Path3,iPoints1Path4);
		}
	
		if(iPoints2Path1 != null && iPoints2Path1.Length != 0)
		{
			levelData.fillPath(2,iPoints2Path1,iPoints2Path2,iPoints2Path3,iPoints2Path4);
		}
		
		if(iPoints3Path1 != null && iPoints3Path1.Length != 0)
		{
			levelData.fillPath(3,iPoints3Path1,iPoints3Path2,iPoints3Path3,iPoints3Path4);
		}



		// From here on, arrays are assigned by reference, so LevelData sees any later change made
		// to these fields.
		levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

		levelData.IsTowers = IsTowers;

		levelData.THE_WAVES_PATH = THE_WAVES_PATH;
		
		levelData.arrayWaves = arrayWaves;

		// Once these last fields are set, InitPathPoints is called with the same arrayWaves, after
		// every other value has been loaded.
		levelData.countWaves = countWaves;
		levelData.mountNumberPrefab = mountNumberPrefab;


		//----------------------------
		// Точки позиции на пути
		levelData.InitPathPoints(arrayWaves);
	}
}
