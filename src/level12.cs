/*
 * Builds the fixed configuration of one level and hands it to a LevelData instance through
 * InitLevelData, the only public method. InitLevelData first calls InitData, which builds the
 * per-unit money and health coefficient tables, the tower counts, three wave descriptors and the
 * wave-by-slot table THE_WAVES_PATH. It then copies the constants, the grid bytes and up to four
 * sets of route point arrays onto levelData, and finishes with InitPathPoints. The money
 * coefficients are copied value by value, while the other arrays are handed over by reference. No
 * Unity callback appears here, so other code has to call InitLevelData.
 */
using UnityEngine;

public class level12 : MonoBehaviour
{
	 
	/// <summary>
	/// InitLevelData reads .bytes from this asset with no null check, so it must be assigned on the
	/// component before that call.
	/// </summary>
	public TextAsset bytesGrid;
	// банк на старте
	public const int	gameGlobalTimeMax = 100000;
	public const int    StartCash = 180;
	public const int    Health = 20;
	public const int	Achievement_ID = 1653722;
	public const int	Leaderboards_ID_EASY = 1162367;
	public const int	Leaderboards_ID_MEDIUM = 1162377;
	public const int	Leaderboards_ID_HARD = 1162387;
	public const string MapName = "Level 12";
	/// <summary>
	/// Sizes arrayWaves, the first dimension of levelData.PathMap and the second dimension of
	/// THE_WAVES_PATH, so all three follow this one value.
	/// </summary>
	public const int	CountPathLevel = 3;
	/// <summary>
	/// Length of both coefficient tables. Unit types are numbered from 1, so type n is stored at
	/// index n-1, and types 1 to 24 fill indices 0 to 23.
	/// </summary>
	private const int MAX_COUNT_UNITS=24;
	private const int MAX_COUNT_TOWERS=6;
	private const int MAX_ALTERNATIVE_PATH=4;
	/// <summary>
	/// Number of rows in THE_WAVES_PATH, also copied to levelData.countWaves.
	/// </summary>
	public const int countWaves = 30;
	// пути
	//для первого пути
	public int[]		iPoints0Path1=new int[]{-50 ,  225 ,     11 ,  225 ,     84 ,  252 , 187 ,  280 , 343 ,  294 , 478 ,   283  ,612 , 262 , 727 ,   267,  852 ,  305,   942 ,  360,  1016 ,  386,  1070 , 386};
	/// <summary>
	/// Like iPoints0Path1 above, these are public serialized fields, so values saved on the
	/// component in a scene or prefab replace these initializers. Every array in this first set
	/// starts with -50 and ends with a pair led by 1070. Alternatives may differ in length: the
	/// first has 24 values, this one has 22.
	/// </summary>
	public int[]		iPoints0Path2=new int[]{-50 ,  261 ,     11 ,  261 ,    115 ,  295 , 272 ,  314 , 410 ,  321 , 557 ,   318  , 680, 304 , 784 ,   322 , 913 ,  331,  1005 ,  318, 1070 ,  318 };
	public int[]		iPoints0Path3=new int[]{-50 ,  202 ,     18 ,  202 ,    112 ,  229 , 238 ,  247 , 355 ,  257  ,497 ,   263  ,636 , 290,  757 ,   361 , 858 ,   391,  1014 ,  413, 1070 ,  413 };
	public int[]		iPoints0Path4=new int[]{-50, 328 ,      13, 328 ,     117, 324 ,  218 , 320, 324 ,  316 ,  471  , 311   , 599 , 321 , 744 ,   335 ,  838 ,  351,    929, 390 ,  1017 ,  434,  1070 ,  434 };
	// для второго пути
	public int[]		iPoints1Path1=new int[]{ 52,  -50 ,      52,  7 ,     57,  85 ,  61,  171 , 100,  231 , 181,  256  ,247,289 , 334,   316  ,411,  320 , 461,   362,  511,   421,  573,  449,  664,  464,  763,  455,  839,   422,  901,   377, 978,  365, 1018,  362, 1070,  362 };
	/// <summary>
	/// In this second set, -50 is the second value rather than the first, and each array still ends
	/// with a pair led by 1070.
	/// </summary>
	public int[]		iPoints1Path2=new int[]{ 34,  -50 ,      34,  11 ,     38,  86 ,  49,  178 , 96,  245 , 179,  274  ,245,306 , 337,   336  ,408,  340 , 454,   377,  505,   435,  575,  464,  665,  478,  767,  472,  850,   434,  910,   393, 974,  379, 1016,  381, 1070,  381 };
	public int[]		iPoints1Path3=new int[]{ 19,  -50 ,      19,  10 ,     22,  87 ,  38,  187 , 88,  256  , 178,  287  ,243,315 , 310,   335  ,380,  337 , 435,   359,  477,   420,  530,  461,  611,  485,  692,  491,  778,   478,  856,   443, 919,  405,  972,  384, 1018,  388, 1070,  388 };
	public int[]		iPoints1Path4=new int[]{ 49,  -50 ,      49,  9 ,     39,  89 ,  51,  181 , 94,  246 , 179,  284  ,245,307 , 339,   322  ,438,  344 , 489,   401,  549,   461,  643,  489,  747,  479,  799,  455,  872,   403,  936,   368, 1017,  359, 1070,  359 };
	// для 3-го пути
	public int[]		iPoints2Path1=new int[]{-64 ,  661,      6,  591 ,     79,  549 ,  150,  497 , 215,  426 , 268,  368  ,322,330 , 370,   315  ,427,  320 , 474,   300,  512,   259,  576,  202,  633,  176,  686,  165,  743,   169,  788,   184,   847, 219,  887,  260,  929,  316,  975,  352,  1018,  356,  1070,  356 };
	/// <summary>
	/// In the third set, every array starts with a negative value (-64, -57, -55, -53) and ends
	/// with a pair led by 1070.
	/// </summary>
	public int[]		iPoints2Path2=new int[]{-57 ,  672,     13,  602 ,     84,  561 ,  157,  508 , 227,  434 , 279,  378  ,321,342 , 355,   328  ,397,  326 , 445,   328,  482,   314,  525,  268,  581,  214,  636,  189,  684,  177,  737,  182,  782,   194,  840, 227,  875,  267,  917,  323,  958,  365,  1019,  379,  1070,  379 };
	public int[]		iPoints2Path3=new int[]{-55 ,  689,     15,  619 ,     87,  576 ,  165,  521 , 235,  444 , 287,  390  ,326,352 , 361,   334  ,401,  330 , 453,   332,  494,   318,  538,  274,  589,  223,  639,  201,  683,  190,  737,  193,  783,   207,  829, 237,  865,  275,  898,  331,  939,  360,  986,   381,  1019,  393,  1070,  393 };
	public int[]		iPoints2Path4=new int[]{-53 ,  686,     17,  616 ,     89,  575 ,  157,  516 , 222,  426 , 274,  373  ,320,336 , 375,   324  ,423,  322 , 476,   303,  525,   269,  576,  222,  631,  190,  709,  184,  765,  194,    815, 218,  880,  257,  906, 300,  947,  340,  991,  361,  1020,  369,  1070,  369 };
	// для 4-го пути
	public int[]		iPoints3Path1;
	public int[]		iPoints3Path2;
	public int[]		iPoints3Path3;
	public int[]		iPoints3Path4;


	/// <summary>
	/// InitData rebuilds these arrays each time it runs, so any values set on these public fields
	/// in the Inspector are replaced before use.
	/// </summary>
	public float[] MONEY_UNIT_COEFFICIENT;
	public float[]	DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
	// по количество юнитов по их типам
	public int[] IsTowers;
	// массив вражеских волн юнитов
	public int[,] THE_WAVES_PATH;
	// описатель одной волны
	public LevelData.THE_WAVES[] arrayWaves;

	// не приоритетные
	const int	mountNumberPrefab=3;

	#region Overrided methods
		
	/// <summary>
	/// Recreates every table on each call rather than reusing earlier arrays, so a repeated
	/// InitLevelData gives levelData fresh instances.
	/// </summary>
	private void InitData()
	{   
		MONEY_UNIT_COEFFICIENT=new float[MAX_COUNT_UNITS];
		// Types 3 to 8 are paired with types 19 to 24, and type n shares its value with type n+16:
		// types 3 and 19 both get 2.5 at indices 2 and 18. All indices 0 to 23 are written, so no
		// entry keeps the default 0.
		MONEY_UNIT_COEFFICIENT[1-1]=1.0f;
		MONEY_UNIT_COEFFICIENT[2-1]=1.0f;
		MONEY_UNIT_COEFFICIENT[3-1]=2.5f;
		MONEY_UNIT_COEFFICIENT[19-1]=2.5f;
		MONEY_UNIT_COEFFICIENT[4-1]=2.0f;
		MONEY_UNIT_COEFFICIENT[20-1]=2.0f;
		MONEY_UNIT_COEFFICIENT[5-1]=2.5f;
		MONEY_UNIT_COEFFICIENT[21-1]=2.5f;
		MONEY_UNIT_COEFFICIENT[6-1]=3.0f;
		MONEY_UNIT_COEFFICIENT[22-1]=3.0f;
		MONEY_UNIT_COEFFICIENT[7-1]=3.0f;
		MONEY_UNIT_COEFFICIENT[23-1]=3.0f;
		MONEY_UNIT_COEFFICIENT[8-1]=3.0f;
		MONEY_UNIT_COEFFICIENT[24-1]=3.0f;
		MONEY_UNIT_COEFFICIENT[9-1]=2f;
		MONEY_UNIT_COEFFICIENT[10-1]=2f;
		MONEY_UNIT_COEFFICIENT[11-1]=2f;
		MONEY_UNIT_COEFFICIENT[12-1]=2f;
		MONEY_UNIT_COEFFICIENT[13-1]=2f;
		MONEY_UNIT_COEFFICIENT[14-1]=2f;
		MONEY_UNIT_COEFFICIENT[15-1]=2f;
		MONEY_UNIT_COEFFICIENT[16-1]=2f;
		MONEY_UNIT_COEFFICIENT[17-1]=2f;
		MONEY_UNIT_COEFFICIENT[18-1]=2f;
		

		// установка коэфициента жизни по букве
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT=new float[MAX_COUNT_UNITS];
		// The same n and n+16 pairing holds here; for example, types 5 and 21 both get 1.7. All 24
		// entries are set.
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1-1]=1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2-1]=1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3-1]=1.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19-1]=1.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4-1]=1.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20-1]=1.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5-1]=1.7f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21-1]=1.7f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6-1]=1.55f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22-1]=1.55f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7-1]=1.45f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23-1]=1.45f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8-1]=1.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[24-1]=1.3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9-1]=1.1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10-1]=1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11-1]=1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12-1]=1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13-1]=1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14-1]=1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15-1]=1.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16-1]=4.0f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17-1]=5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18-1]=0.9f;
		
		// по количество юнитов по их типам
		IsTowers=new int[MAX_COUNT_TOWERS];
		// All six slots hold the same value, 4.
		IsTowers[1-1]=4;
		IsTowers[2-1]=4;
		IsTowers[3-1]=4;
		IsTowers[4-1]=4;
		IsTowers[5-1]=4;
		IsTowers[6-1]=4;


		// массив вражеских волн юнитов
		arrayWaves=new LevelData.THE_WAVES[CountPathLevel];
		
		// подготовка волн
		// нормальный уровень
		arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT=1.5f;
		// arrayWaves has CountPathLevel entries, so indices 0 to 2 are the only valid ones, and
		// the three blocks fill them in order as normal, hard and very hard per the block
		// comments.
		arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW=2.2f;
		arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW=2.0f;
		
		arrayWaves[0].START_COUNT=13;
		arrayWaves[0].START_INTERVAL=20;
		
	// Each string is one wave: comma-separated unit type numbers, some followed by a number in
	// parentheses. The trailing comment gives the 1-based wave number, and the comment after the
	// brace lists the types used.
	arrayWaves[0].WAVES=new string[]{//11,12,13,14,15
			"11"//1
			,"11"//2
			,"12"//3
			,"12"//4
			,"13"//5
			,"13,14"//6
			,"15"//7
		}; 
		
		// сложная
		arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT=2.0f;
		arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW=2.5f;
		arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW=2.0f;
		
		arrayWaves[1].START_COUNT=20;
		arrayWaves[1].START_INTERVAL=20;
		
		// This list has 19 entries, against 7 for the normal block and 15 for the very hard one.
		// Its last entry has no wave-number comment.
		arrayWaves[1].WAVES=new string[]{//1,2,6,8,9,10,17,19-24
			"3,1(1)"//1
			,"2"//2
			,"2"//3
			,"19"//4
			,"3"//5
			,"4"//6
			,"20"//7
			,"5"//8
			,"21"//9
			,"6"//10
			,"22"//11
			,"7"//12
			,"23"//13
			,"8"//14
			,"24"//15
			,"9"//16
			,"9"//17
			,"10"//18
			,"16(0.01),17(0.01)"
		}; 
		
		// очень сложная
		arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT=2.0f;
		arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT_POW=2.5f;
		arrayWaves[2].DIFFICULTY_INTERVAL_COEFFICIENT_POW=2.0f;
		
		arrayWaves[2].START_COUNT=20;
		arrayWaves[2].START_INTERVAL=15;
		
		// Shares the count and interval coefficients of the hard block and differs from it only in
		// START_INTERVAL, 15 instead of 20.
		arrayWaves[2].WAVES=new string[]{//1-9,17,19-24
			"1,2"//1
			,"2,1"//2
			,"3,2,1"//3
			,"19,4(1.5)"//4
			,"20"//5
			,"4,5"//6
			,"20,6"//7
			,"4,5,22"//8
			,"21,6"//9
			,"22,7"//10
			,"23"//11
			,"7,24"//12
			,"8"//13
			,"9"//14
			,"17(0.01)"
		};

		// The row is the wave index from 0 to 29 and the column is one of the CountPathLevel
		// slots. Every value written is 0 or 1, and all 90 cells are set explicitly.
		THE_WAVES_PATH=new int[countWaves,CountPathLevel];

		THE_WAVES_PATH[0,0]=0;
		THE_WAVES_PATH[1,0]=0;
		THE_WAVES_PATH[2,0]=0;
		THE_WAVES_PATH[3,0]=0;
		THE_WAVES_PATH[4,0]=1;
		THE_WAVES_PATH[5,0]=0;
		THE_WAVES_PATH[6,0]=0;
		THE_WAVES_PATH[7,0]=0;
		THE_WAVES_PATH[8,0]=1;
		THE_WAVES_PATH[9,0]=0;
		THE_WAVES_PATH[10,0]=0;
		THE_WAVES_PATH[11,0]=0;
		THE_WAVES_PATH[12,0]=1;
		THE_WAVES_PATH[13,0]=0;
		THE_WAVES_PATH[14,0]=0;
		THE_WAVES_PATH[15,0]=0;
		THE_WAVES_PATH[16,0]=0;
		THE_WAVES_PATH[17,0]=1;
		THE_WAVES_PATH[18,0]=0;
		THE_WAVES_PATH[19,0]=0;
		THE_WAVES_PATH[20,0]=0;
		THE_WAVES_PATH[21,0]=1;
		THE_WAVES_PATH[22,0]=0;
		THE_WAVES_PATH[23,0]=0;
		THE_WAVES_PATH[24,0]=0;
		THE_WAVES_PATH[25,0]=1;
		THE_WAVES_PATH[26,0]=0;
		THE_WAVES_PATH[27,0]=1;
		THE_WAVES_PATH[28,0]=0;
		THE_WAVES_PATH[29,0]=0;
		
		// Together with the next block, this gives every row at least one 1: even rows have 1 here
		// in column 1, and odd rows have 1 in column 2.
		THE_WAVES_PATH[0,1]=1;
		THE_WAVES_PATH[1,1]=0;
		THE_WAVES_PATH[2,1]=1;
		THE_WAVES_PATH[3,1]=0;
		THE_WAVES_PATH[4,1]=1;
		THE_WAVES_PATH[5,1]=1;
		THE_WAVES_PATH[6,1]=1;
		THE_WAVES_PATH[7,1]=0;
		THE_WAVES_PATH[8,1]=1;
		THE_WAVES_PATH[9,1]=0;
		THE_WAVES_PATH[10,1]=1;
		THE_WAVES_PATH[11,1]=0;
		THE_WAVES_PATH[12,1]=1;
		THE_WAVES_PATH[13,1]=1;
		THE_WAVES_PATH[14,1]=1;
		THE_WAVES_PATH[15,1]=0;
		THE_WAVES_PATH[16,1]=1;
		THE_WAVES_PATH[17,1]=0;
		THE_WAVES_PATH[18,1]=1;
		THE_WAVES_PATH[19,1]=0;
		THE_WAVES_PATH[20,1]=1;
		THE_WAVES_PATH[21,1]=1;
		THE_WAVES_PATH[22,1]=1;
		THE_WAVES_PATH[23,1]=0;
		THE_WAVES_PATH[24,1]=1;
		THE_WAVES_PATH[25,1]=0;
		THE_WAVES_PATH[26,1]=1;
		THE_WAVES_PATH[27,1]=0;
		THE_WAVES_PATH[28,1]=1;
		THE_WAVES_PATH[29,1]=1;
		
		// Column 2 alternates strictly, 0 on even rows and 1 on odd rows.
		THE_WAVES_PATH[0,2]=0;
		THE_WAVES_PATH[1,2]=1;
		THE_WAVES_PATH[2,2]=0;
		THE_WAVES_PATH[3,2]=1;
		THE_WAVES_PATH[4,2]=0;
		THE_WAVES_PATH[5,2]=1;
		THE_WAVES_PATH[6,2]=0;
		THE_WAVES_PATH[7,2]=1;
		THE_WAVES_PATH[8,2]=0;
		THE_WAVES_PATH[9,2]=1;
		THE_WAVES_PATH[10,2]=0;
		THE_WAVES_PATH[11,2]=1;
		THE_WAVES_PATH[12,2]=0;
		THE_WAVES_PATH[13,2]=1;
		THE_WAVES_PATH[14,2]=0;
		THE_WAVES_PATH[15,2]=1;
		THE_WAVES_PATH[16,2]=0;
		THE_WAVES_PATH[17,2]=1;
		THE_WAVES_PATH[18,2]=0;
		THE_WAVES_PATH[19,2]=1;
		THE_WAVES_PATH[20,2]=0;
		THE_WAVES_PATH[21,2]=1;
		THE_WAVES_PATH[22,2]=0;
		THE_WAVES_PATH[23,2]=1;
		THE_WAVES_PATH[24,2]=0;
		THE_WAVES_PATH[25,2]=1;
		THE_WAVES_PATH[26,2]=0;
		THE_WAVES_PATH[27,2]=1;
		THE_WAVES_PATH[28,2]=0;
		THE_WAVES_PATH[29,2]=1;
	}

	/// <summary>
	/// передача данных
	/// </summary>
	public void	InitLevelData(LevelData	levelData)
	{
		// Must run first, because every array copied or assigned below is created inside InitData.
		InitData();
		// Writes into levelData.MONEY_UNIT_COEFFICIENT in place, so that array must already exist
		// with at least 24 elements, or this loop throws.
		for(int i=0;i<MAX_COUNT_UNITS;++i)	levelData.MONEY_UNIT_COEFFICIENT[i] = MONEY_UNIT_COEFFICIENT[i];

		levelData.gameGlobalTimeMax=gameGlobalTimeMax;
		levelData.StartCash=StartCash;
		levelData.Health=Health;
		levelData.Achievement_ID=Achievement_ID;
		levelData.Leaderboards_ID_EASY=Leaderboards_ID_EASY;
		levelData.Leaderboards_ID_HARD=Leaderboards_ID_HARD;
		levelData.Leaderboards_ID_MEDIUM=Leaderboards_ID_MEDIUM;
		levelData.MapName=MapName;
		
		levelData.CountPathLevel=CountPathLevel;
		
		// The route table is sized for CountPathLevel route sets with MAX_ALTERNATIVE_PATH
		// alternatives each, while fillPath can also be called with index 3 when the fourth route
		// set is populated; adding a fourth route means raising CountPathLevel too.
		levelData.PathMap=new LevelData.PATH_POINTS[CountPathLevel,MAX_ALTERNATIVE_PATH];
		// сетка
		levelData.bytesGrid=bytesGrid.bytes;

		// заполнение альтернативных пафей
		if(iPoints0Path1!=null && iPoints0Path1.Length>0)
		{
			// Only the first alternative of each set is checked for null or empty; the other three
			// are passed to fillPath as they are.
			levelData.fillPath(0,iPoints0Path1,iPoints0Path2,iPoints0Path3,iPoints0Path4);
		}
		if(iPoints1Path1!=null && iPoints1Path1.Length>0)
		{
			levelData.fillPath(1,iPoints1Path1,iPoints1Path2,iPoints1Path3,iPoints1Path4);
		}
		if(iPoints2Path1!=null && iPoints2Path1.Length>0)
		{
			levelData.fillPath(2,iPoints2Path1,iPoints2Path2,iPoints2Path3,iPoints2Path4);
		}
		// Index 3 is reached only when the fourth set is populated on the component.
		if(iPoints3Path1!=null && iPoints3Path1.Length>0)
		{
			levelData.fillPath(3,iPoints3Path1,iPoints3Path2,iPoints3Path3,iPoints3Path4);
		}
		
		
		// устанавливаем сложность
		levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT=DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
		
		
		// по количество юнитов по их типам
		levelData.IsTowers=IsTowers;
		
		// массив вражеских волн юнитов
		levelData.THE_WAVES_PATH=THE_WAVES_PATH;
		
		// Unlike the money table, these arrays are assigned by reference, so levelData and this
		// component share the same instances until InitData builds new ones.
		levelData.arrayWaves=arrayWaves;
		
		
		// These last values are set just before InitPathPoints, which runs only after the path
		// map, waves and wave-by-slot table are already on levelData.
		levelData.countWaves=countWaves;
		
		// не приоритетные
		levelData.mountNumberPrefab=mountNumberPrefab;

		// маршруты
		levelData.InitPathPoints(arrayWaves);
	}
	#endregion Overrided methods
}
