/*
 * Supplies the fixed configuration of one level and loads it into a LevelData object.
 * InitLevelData first calls InitData to build the per-unit coefficient tables, the tower values,
 * the wave definitions and the wave-to-path table. It then copies the scalar constants, the grid
 * bytes and the money table into levelData, hands each non-empty group of waypoint arrays to
 * fillPath, and assigns the remaining arrays by reference. It ends with InitPathPoints.
 * InitLevelData is the sole public method, and InitData runs afresh on every call to it.
 */
using UnityEngine;

public class level23 : MonoBehaviour 
{
	/// <summary>
	/// Length of both per-unit coefficient tables and the number of entries the money loop in
	/// InitLevelData copies.
	/// </summary>
	private const int MAX_COUNT_UNITS = 24;
	/// <summary>
	/// Length of IsTowers.
	/// </summary>
	private const int MAX_COUNT_TOWERS = 6;
	/// <summary>
	/// Second dimension of levelData.PathMap, matching the four iPointsNPathM route arrays declared
	/// for each path level.
	/// </summary>
	private const int MAX_ALTERNATIVE_PATH = 4;	
	public const int gameGlobalTimeMax = 100000;	// maximum game time
	public const int StartCash = 180;
	public const int Health = 20;
	public const int Achievement_ID = 0;
	public const int Leaderboards_ID_EASY = 0;
	public const int Leaderboards_ID_MEDIUM = 0;
	public const int Leaderboards_ID_HARD = 0;
	public const string MapName = "Level 23";
	/// <summary>
	/// Sizes arrayWaves, the first dimension of PathMap and the second dimension of THE_WAVES_PATH.
	/// </summary>
	public const int CountPathLevel = 2;		
	/// <summary>
	/// Row count of THE_WAVES_PATH and length of arrayWaves[1].WAVES; arrayWaves[0].WAVES holds
	/// only 8 entries.
	/// </summary>
	public const int countWaves = 25;
	private const int mountNumberPrefab = 3;
	
	/// <summary>
	/// Must be assigned, for example in the Inspector, before InitLevelData runs, because its bytes
	/// are read there without a null check.
	/// </summary>
	public TextAsset bytesGrid;
	
	/// <summary>
	/// Route 1 of path level 0 as flat x,y pairs, with x at even indices and y at odd ones, so
	/// these 30 ints form 15 points from y 820 to y -50. As a public serialized field, a value
	/// saved with the scene or prefab replaces this initializer.
	/// </summary>
	public int[] iPoints0Path1 = new int []
	{	
		38, 	820, 	
		38, 	756, 	
		66, 	686, 	
		109, 	621, 	
		208, 	547, 
		266, 	500, 
		345, 	450, 
		423, 	374, 
		524, 	311, 
		619, 	259, 
		733, 	213, 	
		808, 	161,
		851, 	49,
		863, 	8,
		863, 	-50
	};	

	/// <summary>
	/// Routes 2 to 4 of level 0 use the same layout but need not have the same point count:
	/// iPoints0Path4 has 14 points against 15 here.
	/// </summary>
	public int[] iPoints0Path2 = new int []
	{	
		63, 	820, 	
		63, 	760, 	
		97, 	698, 	
		138, 	636, 	
		220, 	568, 
		309, 	508, 
		422, 	442, 
		494, 	375, 
		569, 	315, 
		634, 	287, 
		751, 	255, 	
		808, 	211,
		832, 	103,
		829, 	9,	
		829, 	-50
	};	
	
	public int[] iPoints0Path3 = new int []
	{	
		25, 	820, 	
		25, 	756, 	
		42, 	687, 	
		96, 	594, 	
		170, 	536, 
		254, 	475, 
		341, 	410, 
		424, 	332, 
		535, 	282, 
		638, 	227, 
		714, 	189, 
		754, 	128,
		796, 	43,
		804, 	8,
		804, 	-50
	};	
	
	public int[] iPoints0Path4 = new int []
	{	
		48, 	820, 	
		48, 	758, 	
		108, 	672, 	
		200, 	589, 	
		286, 	515, 
		394, 	430, 
		479, 	363, 
		595, 	310, 
		691, 	273, 
		752, 	240, 
		808, 	170, 
		845, 	85,	
		863, 	8,
		863, 	-50
	};	
		
	/// <summary>
	/// Route 1 of path level 1 has 43 points in the same x,y layout and starts and ends at y -50;
	/// iPoints1Path4 has 42 points.
	/// </summary>
	public int[] iPoints1Path1 = new int []
	{	
		174, 	-50, 	
		174, 	8, 	
		181, 	104, 	
		185, 	200, 	
		184, 	271, 
		181, 	336, 
		181, 	414, 
		186, 	491, 
		191, 	558, 
		215, 	617, 
		253, 	660, 
		308, 	667,
		358, 	630,
		378, 	573,
		376, 	504,
		374, 	425,
		371, 	328,
		388, 	251,
		430, 	194,
		478, 	149,
		547, 	133,
		615, 	140,
		657, 	174,
		687, 	219,
		701, 	288,
		697, 	355,
		653, 	409,
		593, 	454,
		548, 	496,
		542, 	557,
		577, 	597,
		629, 	619,
		686, 	624,
		753, 	596,
		808, 	537,
		849, 	437,
		865, 	360,
		865, 	269,
		859, 	196,
		848, 	135,
		845, 	67,
		840, 	11,	
		840, 	-50
	};	

	public int[] iPoints1Path2 = new int []
	{	
		158, 	-50, 	
		158, 	7, 	
		166, 	104, 	
		170, 	202, 	
		168, 	275, 
		167, 	337, 
		163, 	415, 
		170, 	492,
		179,	564, 
		204,	625, 
		251,	674,
		312,	680,
		368,	641,
		390,	579,
		390,	506,
		388,	427,
		386,	330,
		400,	261,
		441,	206,
		485,	164,
		547,	147,
		609,	153,
		650,	182,
		674,	224,
		688,	288,
		685,	347,
		648,	399,
		586,	440,
		539,	483,
		523,	544,
		550,	591,
		599,	626,
		671,	638,
		756,	611,
		825,	549,
		860,	444,
		882,	364,
		878,	270,
		875,	195,
		862,	135,
		856,	69,
		856,	14, 
		856, 	-50
	};

	public int[] iPoints1Path3 = new int []
	{	
		146, 	-50, 	
		146, 	9, 	
		154, 	105, 	
		157, 	202, 	
		155, 	274, 
		152, 	337, 
		155, 	417, 
		158, 	493,
		169,	568, 
		193,	634, 
		250,	686,
		317,	692,
		377,	649,
		402,	586,
		404,	510,
		397,	428,
		396,	331,
		410,	270,
		453,	219,
		491,	179,
		548,	160,
		604,	166,
		642,	192,
		666,	227,
		676,	289,
		674,	343,
		641,	386,
		581,	429,
		530,	471,
		516,	544,
		543,	598,
		594,	634,
		672,	653,
		760,	626,
		831,	559,
		870,	452,
		892,	370,
		890,	273,
		885,	196,
		875,	135,
		871,	71,
		868,	14, 
		868, 	-50
	};	

	public int[] iPoints1Path4 = new int []
	{	
		174, 	-50, 	
		174, 	9, 	
		169, 	103, 	
		160, 	205, 	
		160, 	275, 
		158, 	335, 
		172, 	417, 
		176, 	491,
		184,	563, 
		206,	626, 
		248,	679,
		321,	696,
		374,	651,
		403,	586,
		396,	507,
		383,	428,
		376,	329,
		395,	253,
		436,	196,
		492,	160,
		554,	153,
		616,	167,
		661,	201,
		692,	261,
		689,	355,
		653,	411,
		588,	441,
		533,	478,
		522,	548,
		547,	601,
		589,	632,
		652,	653,
		708,	644,
		774,	597,
		835,	524,
		864,	400,
		872,	308,
		879,	217,
		876,	149,
		872,	85,
		857,	10,
		857,	-50
	};
	
	/// <summary>
	/// These have no initializers, so unless filled through serialization they are null or empty
	/// and InitLevelData skips fillPath for levels 2 and 3, in line with CountPathLevel being 2.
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
	/// <summary>
	/// Indexed [wave, path level] and filled in InitData with 0 or 1 in each entry.
	/// </summary>
	public int[,] THE_WAVES_PATH;
	public LevelData.THE_WAVES[] arrayWaves;

	//=====================================================================
	private void InitData()
	{		
		// Pairs of indices share a value: 2 and 18, 3 and 19, and so on through 7 and 23, while 8
		// to 17 are all 2. Every one of the 24 slots is written.
		MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
		MONEY_UNIT_COEFFICIENT[0] = 1f;
		MONEY_UNIT_COEFFICIENT[1] = 1f;
		MONEY_UNIT_COEFFICIENT[2] = 2f;
		MONEY_UNIT_COEFFICIENT[18] = 2f;
		MONEY_UNIT_COEFFICIENT[3] = 1.5f;
		MONEY_UNIT_COEFFICIENT[19] = 1.5f;
		MONEY_UNIT_COEFFICIENT[4] = 1.5f;
		MONEY_UNIT_COEFFICIENT[20] = 1.5f;
		MONEY_UNIT_COEFFICIENT[5] = 2.4f;
		MONEY_UNIT_COEFFICIENT[21] = 2.4f;
		MONEY_UNIT_COEFFICIENT[6] = 2.3f;
		MONEY_UNIT_COEFFICIENT[22] = 2.3f;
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
		
		// All 24 entries are set, with the values for 2 to 7 mirrored again at 18 to 23; 15 to 17
		// carry the largest factors, 3.5, 5.1 and 3.
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 1.4f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 1.4f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 1.4f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 1.4f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 2.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 2.7f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.7f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 2.6f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 2f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 1.5f;

		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 3.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 5.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 3f;
		
		IsTowers = new int[MAX_COUNT_TOWERS];
		for (int i = 0; i < MAX_COUNT_TOWERS; i++)
		{
			// All six entries get the same value, 4.
			IsTowers[i] = 4;
		}
		
		// THE_WAVES must be a value type. The fields below are written straight into array
		// elements with no object created, which would throw on the null elements of a
		// reference-type array.
		arrayWaves = new LevelData.THE_WAVES[CountPathLevel];
	
		arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.3f;
		arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.0f;
		arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
		arrayWaves[0].START_COUNT = 15;
		arrayWaves[0].START_INTERVAL = 20;
		// Each wave string is a comma-separated list of integer tokens, some followed by a decimal
		// in parentheses. For example, "14(1.2),15" holds token 14 with 1.2 and token 15 with no
		// number.
		arrayWaves[0].WAVES = new string[8];
		arrayWaves[0].WAVES[0] = "11";
		arrayWaves[0].WAVES[1] = "12(0.9)";
		arrayWaves[0].WAVES[2] = "11,12,14";
		arrayWaves[0].WAVES[3] = "13,14(1)";
		arrayWaves[0].WAVES[4] = "11,15";
		arrayWaves[0].WAVES[5] = "14(1),15";
		arrayWaves[0].WAVES[6] = "14(1.2),15";
		arrayWaves[0].WAVES[7] = "14(1.3),15";

		arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 2.0f;
		arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 2.8f;
		arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2.0f;
		arrayWaves[1].START_COUNT = 20;
		arrayWaves[1].START_INTERVAL = 20;
		arrayWaves[1].WAVES = new string[countWaves];
		arrayWaves[1].WAVES[0] = "1,2";
		arrayWaves[1].WAVES[1] = "19";
		arrayWaves[1].WAVES[2] = "3";
		arrayWaves[1].WAVES[3] = "19,4(1)";
		arrayWaves[1].WAVES[4] = "20(1.4)";
		arrayWaves[1].WAVES[5] = "4,5";
		arrayWaves[1].WAVES[6] = "21";
		arrayWaves[1].WAVES[7] = "4,5,6";
		arrayWaves[1].WAVES[8] = "22,21,20";
		arrayWaves[1].WAVES[9] = "5(0.5),6(0.5)";
		arrayWaves[1].WAVES[10] = "22";
		arrayWaves[1].WAVES[11] = "6";
		arrayWaves[1].WAVES[12] = "6(0.2),7(0.6),8(0.2)";
		arrayWaves[1].WAVES[13] = "23(0.8),22(0.2)";
		arrayWaves[1].WAVES[14] = "7";
		arrayWaves[1].WAVES[15] = "8(0.7),23(0.2)";
		arrayWaves[1].WAVES[16] = "24";
		arrayWaves[1].WAVES[17] = "7,8,9";
		arrayWaves[1].WAVES[18] = "24,9";
		arrayWaves[1].WAVES[19] = "8";
		arrayWaves[1].WAVES[20] = "9";
		arrayWaves[1].WAVES[21] = "9";
		arrayWaves[1].WAVES[22] = "10";
		arrayWaves[1].WAVES[23] = "10";
		arrayWaves[1].WAVES[24] = "17(0.01),17(0.01),17(0.01),17(0.01),17(0.01),18(0.01)";
		
		
		// Row is the wave index 0 to 24 and column is the path level. Column 0 is 1 only for waves
		// 4, 10, 14, 16, 20 and 23 and 0 otherwise, while column 1 is 1 for every wave.
		THE_WAVES_PATH = new int[countWaves, CountPathLevel];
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
	} //InitData()
	
	//=====================================================================
	public void InitLevelData( LevelData levelData)
	{
		// Runs first so that the arrays read below exist. Each call allocates new arrays, so a
		// LevelData filled earlier keeps the previous ones.
		InitData();
		
		// Copies element by element into the array levelData already has, which must hold at least
		// MAX_COUNT_UNITS entries or an IndexOutOfRangeException is thrown.
		for (int i = 0; i < MAX_COUNT_UNITS; i++)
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
		
		// Allocated as [2, 4] before the fillPath calls below; rows of levels that get no points
		// keep their default values.
		levelData.PathMap = new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];	
		levelData.bytesGrid = bytesGrid.bytes;
		
		// A level is filled only when its first route is non-null and non-empty; routes 2 to 4 are
		// passed as they are, without their own check.
		if ((iPoints0Path1 != null) && (iPoints0Path1.Length > 0))
		levelData.fillPath( 0, iPoints0Path1, iPoints0Path2, iPoints0Path3, iPoints0Path4);
		if ((iPoints1Path1 != null) && (iPoints1Path1.Length > 0))
		levelData.fillPath( 1, iPoints1Path1, iPoints1Path2, iPoints1Path3, iPoints1Path4);
		if ((iPoints2Path1 != null) && (iPoints2Path1.Length > 0))
		levelData.fillPath( 2, iPoints2Path1, iPoints2Path2, iPoints2Path3, iPoints2Path4);
		if ((iPoints3Path1 != null) && (iPoints3Path1.Length > 0))
		levelData.fillPath( 3, iPoints3Path1, iPoints3Path2, iPoints3Path3, iPoints3Path4);

		// Unlike the money table, these arrays are assigned by reference, so levelData and this
		// component share the same instances.
		levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
		levelData.IsTowers = IsTowers;
		levelData.THE_WAVES_PATH = THE_WAVES_PATH;
				
		levelData.arrayWaves = arrayWaves;
		
		// countWaves is passed as 25 even though arrayWaves[0].WAVES has only 8 entries.
		levelData.countWaves = countWaves;
		levelData.mountNumberPrefab = mountNumberPrefab;
		// Called last, after the waves, the wave-path table and PathMap are all set on levelData.
		levelData.InitPathPoints( arrayWaves);
	} //InitLevelData()
} //level23
