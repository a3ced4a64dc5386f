/*
 * Fills a LevelData with this level's fixed configuration: start cash, health, time limit,
 * achievement and leaderboard numbers, per-unit money and health coefficients, tower slot values,
 * five groups of entry paths with four point variants each, wave scripts, and a schedule of which
 * group spawns in which wave. InitLevelData is the only public entry point. It calls InitData to
 * build the arrays, then copies or hands them to the LevelData, creates PathMap, fills it through
 * fillPath, and ends with InitPathPoints. The money coefficients are copied element by element,
 * while the health coefficients, towers, schedule and waves are passed as shared array references.
 */
using UnityEngine;

/**
 *идентификаторы: 1653732-ачивка, 1162397-лучшие результаты.легко, 1162407-средний,1162417-сложно
 */
public class level13 : MonoBehaviour
{
	/// <summary>
	/// Its raw bytes go to levelData.bytesGrid, so this must be assigned before InitLevelData runs,
	/// or reading .bytes throws a NullReferenceException.
	/// </summary>
	public  TextAsset bytesGrid;
	/// <summary>
	/// InitData creates both coefficient arrays with MAX_COUNT_UNITS (24) entries indexed by unit
	/// number; until then they are null.
	/// </summary>
	public  float[] MONEY_UNIT_COEFFICIENT;
	public  float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
	/// <summary>
	/// One entry per tower slot, MAX_COUNT_TOWERS in all; InitData sets all six to 4.
	/// </summary>
	public  int[] IsTowers;
	/// <summary>
	/// Rows are waves 0 to countWaves-1 and columns are path groups 0 to CountPathLevel-1; every
	/// cell InitData writes is 0 or 1.
	/// </summary>
	public  int[,] THE_WAVES_PATH;
	/// <summary>
	/// One entry per path group, holding that group's count and interval coefficients, start values
	/// and its own list of wave strings.
	/// </summary>
	public  LevelData.THE_WAVES[] arrayWaves;
	/// <summary>
	/// Each list is flat x,y pairs named iPoints{group}Path{variant}; here the first pairs are
	/// 135,-50 then 135,13. Variants of a group may differ in length: this one has 13 pairs, the
	/// next 14. Because these are public fields on a MonoBehaviour, values saved with the scene can
	/// replace these initializers.
	/// </summary>
	public  int[] iPoints0Path1 = { 135,-50 ,135,13, 140,67, 177,168, 239,235, 326,282, 447,308, 581,314, 744,344, 821,438, 887,599, 1013,689, 1070,689 };
	public  int[] iPoints0Path2 = { 104,-50 ,104,11, 123,112, 180,206, 268,266, 391,321, 513,340, 618,362, 734,394, 817,456, 882,540, 964,615, 1016,634, 1070,634 };
	public  int[] iPoints0Path3 = { 160,-50 ,160,12, 198,129, 244,230, 306,293, 389,340, 502,349, 600,344, 682,363, 788,457, 870,547, 959,636, 1016,660, 1070,660 };
	public  int[] iPoints0Path4 = { 88,-50 ,88,13, 125,88, 200,194, 289,307, 406,365, 511,358, 648,355, 756,410, 834,525, 893,633, 1013,708, 1070,708 };
	/// <summary>
	/// Group 1 variants also start at y = -50 and end at x = 1070, like every list in groups 0 to
	/// 4.
	/// </summary>
	public  int[] iPoints1Path1 = { 179,-50, 209,9, 212,62, 228,122, 270,162, 325,207, 369,264, 401,317, 462,355, 555,364, 634,347, 709,326, 789,297, 864,283, 943,302, 991,372, 1000,458, 979,529, 962,584, 964,657, 987,691, 1017,711, 1070,711 };
	public  int[] iPoints1Path2 = { 161,-50, 191,8, 194,66, 213,136, 267,174, 319,218, 360,276, 392,325, 460,367, 556,380, 640,363, 711,338, 793,306, 862,293, 935,313, 981,374, 987,453, 968,522, 945,584, 944,661, 977,704, 1015,726, 1070,726 };
	public  int[] iPoints1Path3 = { 148,-50, 178,8, 186,69,  210,138, 266,181, 310,224, 354,282, 390,338, 455,378, 560,390, 644,371, 711,345, 793,314, 860,298, 931,318, 972,375, 977,446, 958,514, 936,583, 932,668, 964,710, 1016,732, 1070,732 };
	public  int[] iPoints1Path4 = { 171,-50, 201,8, 201,72, 217,133, 267,183, 320,225, 368,270, 403,320, 461,362, 555,389, 644,370, 709,334, 793,296, 866,281, 943,302, 990,371, 992,449, 962,515, 940,580, 937,661, 978,712, 1019,725, 1070,725 };
	/// <summary>
	/// Group 2 starts further right, near x = 600, still at y = -50.
	/// </summary>
	public  int[] iPoints2Path1 = { 608,-50, 608,8, 633,28, 659,81, 655,132, 629,173, 579,199, 495,220, 433,245, 401,276, 408,322, 439,344, 498,359, 583,355, 651,339, 715,363, 744,414, 740,486, 707,527, 653,551, 618,591, 621,637, 653,682, 706,703, 775,717, 855,718, 931,717, 1014,716, 1070,716 };
	public  int[] iPoints2Path2 = { 593,-50, 593,9, 622,37, 642,81, 639,124, 616,159, 572,183, 488,205, 423,228, 386,264, 383,302, 396,340, 431,359, 494,376, 581,369, 647,354, 705,375, 728,419, 726,481, 696,509, 646,533, 602,569, 601,620, 616,669, 648,694, 704,718, 776,731, 854,732, 932,731, 1015,727, 1070,727 };
	public  int[] iPoints2Path3 = { 576,-50, 576,11, 612,44, 630,82, 625,115, 603,147, 563,167, 484,189, 417,215, 378,258, 372,308, 392,344, 428,368, 492,386, 582,382, 648,368, 694,386, 717,421, 717,476, 690,505, 644,525, 599,569, 585,621, 602,673, 644,704, 702,730, 774,740, 853,744, 931,741, 1014,737, 1070,737 };
	public  int[] iPoints2Path4 = { 610,-50, 610,9, 634,40, 655,102, 649,139, 612,182, 546,202, 465,207, 401,235, 374,285, 384,329, 413,356, 490,387, 572,371, 646,345, 702,353, 733,389, 747,438, 732,491, 706,526, 651,550, 612,585, 595,632, 613,687, 678,721, 759,736, 835,739, 903,732, 972,722, 1018,717, 1070,717 };
	/// <summary>
	/// Groups 3 and 4 start at x = -50 instead of y = -50; group 3 enters near y = 200.
	/// </summary>
	public  int[] iPoints3Path1 = { -50,195, 10,215, 39,243, 78,262, 129,283, 198,295, 283,302, 335,305, 402,323, 464,352, 540,361, 606,351, 690,334, 772,298, 853,278, 929,293, 977,333, 1002,392, 998,460, 975,537, 962,623, 973,682, 1017,712, 1070,712 };
	public  int[] iPoints3Path2 = { -50,211, 7,231, 36,254, 75,273, 126,294, 197,305, 283,314, 332,317, 399,336, 462,364, 540,373, 608,363, 695,346, 778,312, 855,291, 926,306, 969,340, 986,395, 983,453, 962,534, 943,624, 965,693, 1015,720, 1070,720 };
	public  int[] iPoints3Path3 = { -50,225, 8,245, 35,266, 73,282, 128,302, 196,313, 283,321, 334,323, 390,339, 437,362, 485,383, 549,387, 613,375, 695,357, 755,325, 853,297, 922,311, 963,342, 977,394, 975,453, 953,536, 930,623, 951,696, 989,720, 1018,731, 1070,731 };
	public  int[] iPoints3Path4 = { -50,198, 10,218, 38,255, 72,276, 126,303, 196,313, 282,313, 337,308, 398,324, 443,349, 508,374, 588,379, 659,368, 728,338, 801,296, 872,283, 945,300, 993,367, 1002,427, 980,502, 955,585, 950,655, 973,702, 1018,732, 1070,732 };
	/// <summary>
	/// Group 4 enters near y = 550.
	/// </summary>
	public  int[] iPoints4Path1 = { -50,545, 7,565, 54,583, 98,607, 156,629, 211,635, 258,614, 289,566, 290,497, 279,439, 289,383, 316,335, 356,311, 397,314, 433,336, 469,355, 539,362, 601,347, 661,338, 710,361, 740,411, 747,460, 729,503, 694,532, 655,552, 623,584, 612,624, 636,672, 689,699, 776,715, 843,717, 934,713, 1017,710, 1070,710 };
	public  int[] iPoints4Path2 = { -50,559, 6,579, 51,598, 98,620, 156,642, 215,646, 269,622, 301,571, 304,496, 295,440, 303,389, 323,348, 358,326, 402,333, 432,352, 466,371, 538,379, 608,361, 667,355, 705,373, 727,411, 732,460, 717,493, 690,512, 646,536, 609,570, 593,616, 613,673, 656,702, 733,723, 793,729, 879,728, 963,724, 1015,727, 1070,727 };
	public  int[] iPoints4Path3 = { -50,570, 8,590, 54,607, 97,626, 155,644, 220,651, 275,628, 308,578, 310,500, 302,442, 309,390, 329,353, 362,325, 394,327, 427,339, 455,358, 494,387, 539,390, 616,372, 668,368, 702,389, 718,420, 716,458, 703,490, 671,514, 617,541, 591,583, 594,649, 626,701, 689,729, 758,743, 827,743, 879,742, 970,739, 1017,738, 1070,738 };
	public  int[] iPoints4Path4 = { -50,547, 10,567, 58,606, 97,626, 155,642, 214,643, 263,617, 292,571, 302,498, 291,439, 290,386, 319,338, 360,321, 399,320, 431,337, 474,363, 513,374, 576,373, 650,354, 699,356, 723,372, 746,414, 735,459, 709,511, 667,530, 620,551, 603,596, 619,642, 652,683, 701,711, 777,736, 852,734, 938,733, 991,720, 1018,718, 1070,718 };

	/// <summary>
	/// Also bounds the copy loop in InitLevelData, so the target LevelData array must hold at least
	/// this many entries.
	/// </summary>
	private const int MAX_COUNT_UNITS=24;
	private const int MAX_COUNT_TOWERS=6;
	/// <summary>
	/// Second dimension of PathMap, matching the four point variants passed to each fillPath call.
	/// </summary>
	private const int MAX_ALTERNATIVE_PATH=4;
	public const int gameGlobalTimeMax=100000;//максимальное количество времени для уровня
	public const int StartCash=290;//количество денег для магазина
	public const int Health=20;//количество жизней
	public const int Achievement_ID=1653732;//номер достижения
	public const int Leaderboards_ID_EASY=1162397;//номер id лучшего результата для easy уровнеь
	public const int Leaderboards_ID_MEDIUM=1162407;//номер id лучшего результата для medium уровнеь
	public const int Leaderboards_ID_HARD=1162417;//номер id лучшего результата для hard уровнеь
	public const string MapName="Level13";
	/// <summary>
	/// Sizes arrayWaves, the columns of THE_WAVES_PATH and the first dimension of PathMap; the five
	/// fillPath calls cover groups 0 to 4.
	/// </summary>
	public const int CountPathLevel=5;//количество путей в Level
	/// <summary>
	/// Number of rows in THE_WAVES_PATH.
	/// </summary>
	public const int countWaves=30;//количество волн
	private const int mountNumberPrefab=2;//число моделей

	/// <summary>
	/// Allocates new arrays on every call, so a second InitLevelData call replaces them; a
	/// LevelData filled earlier keeps references to the old shared arrays.
	/// </summary>
	private void InitData()
	{
		// Indices 18 to 23 repeat the values of 2 to 7 (18 and 2 are both 2f, 23 and 7 both 2.5f).
		// All 24 indices are set, so none is left at the default 0.
		MONEY_UNIT_COEFFICIENT=new float[MAX_COUNT_UNITS];
		MONEY_UNIT_COEFFICIENT[0]=1f;
		MONEY_UNIT_COEFFICIENT[1]=1f;
		MONEY_UNIT_COEFFICIENT[2]=2f;
		MONEY_UNIT_COEFFICIENT[18]=2f;
		MONEY_UNIT_COEFFICIENT[3]=1.5f;
		MONEY_UNIT_COEFFICIENT[19]=1.5f;
		MONEY_UNIT_COEFFICIENT[4]=1.5f;
		MONEY_UNIT_COEFFICIENT[20]=1.5f;
		MONEY_UNIT_COEFFICIENT[5]=2.5f;
		MONEY_UNIT_COEFFICIENT[21]=2.5f;
		MONEY_UNIT_COEFFICIENT[6]=2.5f;
		MONEY_UNIT_COEFFICIENT[22]=2.5f;
		MONEY_UNIT_COEFFICIENT[7]=2.5f;
		MONEY_UNIT_COEFFICIENT[23]=2.5f;
		MONEY_UNIT_COEFFICIENT[8]=2f;
		MONEY_UNIT_COEFFICIENT[9]=2f;
		MONEY_UNIT_COEFFICIENT[10]=2f;
		MONEY_UNIT_COEFFICIENT[11]=2f;
		MONEY_UNIT_COEFFICIENT[12]=2f;
		MONEY_UNIT_COEFFICIENT[13]=2f;
		MONEY_UNIT_COEFFICIENT[14]=2f;
		MONEY_UNIT_COEFFICIENT[15]=2f;
		MONEY_UNIT_COEFFICIENT[16]=2f;
		MONEY_UNIT_COEFFICIENT[17]=2f;

		// Same pairing as above, with 18 to 23 copying 2 to 7; values range from 1 to 3.
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT=new float[MAX_COUNT_UNITS];
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0]=1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1]=1.2f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2]=1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18]=1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3]=1.6f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19]=1.6f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4]=1.7f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20]=1.7f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5]=2.6f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21]=2.6f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6]=2.4f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22]=2.4f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7]=2.15f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23]=2.15f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8]=1.8f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9]=1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10]=1f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11]=1.5f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12]=2f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13]=2f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14]=2f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15]=3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16]=3f;
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17]=1f;

		IsTowers=new int[MAX_COUNT_TOWERS];
		IsTowers[0]=4;
		IsTowers[1]=4;
		IsTowers[2]=4;
		IsTowers[3]=4;
		IsTowers[4]=4;
		IsTowers[5]=4;

		// Fields are set directly on the elements of the freshly created array, one element per
		// path group.
		arrayWaves=new LevelData.THE_WAVES[CountPathLevel];
		arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT=1.5f;
		arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW=1.8f;
		arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW=2f;
		arrayWaves[0].START_COUNT=13;
		arrayWaves[0].START_INTERVAL=20;
		// Group 0 has 8 wave strings. Each is a comma-separated list of numbers, some followed by
		// a number in parentheses, for example "1,2(2)"; the text is parsed outside this file.
		arrayWaves[0].WAVES=new string[] {"11","11","11","12","12","12","13,14","14,15"};

		arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT=2;
		arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW=3;
		arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW=2;
		arrayWaves[1].START_COUNT=20;
		arrayWaves[1].START_INTERVAL=20;
		// Group 1 has 15 wave strings.
		arrayWaves[1].WAVES=new string[] {
			"1,2(2)","1(2),2",
			
			"3,2","19,4(1)",
			"3,20,5","4",
			
			"19,21,6","5",
			
			"7","23,8","8","24,9",
			"9","24,10","10"
		};

		arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT=2;
		arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT_POW=3;
		arrayWaves[2].DIFFICULTY_INTERVAL_COEFFICIENT_POW=2;
		arrayWaves[2].START_COUNT=22;
		arrayWaves[2].START_INTERVAL=15;
		// Group 2 has 15 wave strings; one of them, "21, 4, 5, 20, 21", has spaces after its
		// commas, unlike the others.
		arrayWaves[2].WAVES=new string[] {
			"3(2),2(2)","19","20","4(1.5)","5","20,21","21, 4, 5, 20, 21","5,22","6","7","23,8","8","24,9","9,10","17(0.01),17(0.01),17(0.01)"
		};
		// Groups 3 and 4 start with a count of 60, against 13, 20 and 22 for groups 0 to 2.
		arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT=2;
		arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT_POW=3;
		arrayWaves[3].DIFFICULTY_INTERVAL_COEFFICIENT_POW=2;
		arrayWaves[3].START_COUNT=60;
		arrayWaves[3].START_INTERVAL=15;
		// Group 3 has 10 wave strings.
		arrayWaves[3].WAVES=new string[] {
			"3","19,4","20,5",
			
			"5","21,6",
			"6","23","23,8","8,9",
			"16(0.01),16(0.01),16(0.01)"
		};

		arrayWaves[4].DIFFICULTY_COUNT_COEFFICIENT=2;
		arrayWaves[4].DIFFICULTY_COUNT_COEFFICIENT_POW=3;
		arrayWaves[4].DIFFICULTY_INTERVAL_COEFFICIENT_POW=2;
		arrayWaves[4].START_COUNT=60;
		arrayWaves[4].START_INTERVAL=15;
		// C# accepts the trailing comma after "10" without adding an element, so group 4 has 10
		// wave strings.
		arrayWaves[4].WAVES=new string[] {
			"19","3,4","20,5",
			
			"5","21,6",
			"6","7","23,24",
			"8,9","10",
		};


		// In each column, the number of 1s equals the length of that group's WAVES list. Column 0
		// has 8 ones, in waves 4, 8, 12, 16, 18, 22, 26 and 28, against 8 strings. Columns 1 and 2
		// alternate between even and odd waves with 15 each, and columns 3 and 4 have 10 each.
		// Editing one without the other breaks this match.
		THE_WAVES_PATH=new int[countWaves,CountPathLevel];
		//path {0}
		THE_WAVES_PATH[0,0]=0;THE_WAVES_PATH[1,0]=0;THE_WAVES_PATH[2,0]=0;THE_WAVES_PATH[3,0]=0;THE_WAVES_PATH[4,0]=1;THE_WAVES_PATH[5,0]=0;
		THE_WAVES_PATH[6,0]=0;THE_WAVES_PATH[7,0]=0;THE_WAVES_PATH[8,0]=1;THE_WAVES_PATH[9,0]=0;THE_WAVES_PATH[10,0]=0;THE_WAVES_PATH[11,0]=0;
		THE_WAVES_PATH[12,0]=1;THE_WAVES_PATH[13,0]=0;THE_WAVES_PATH[14,0]=0;THE_WAVES_PATH[15,0]=0;THE_WAVES_PATH[16,0]=1;THE_WAVES_PATH[17,0]=0;
		THE_WAVES_PATH[18,0]=1;THE_WAVES_PATH[19,0]=0;THE_WAVES_PATH[20,0]=0;THE_WAVES_PATH[21,0]=0;THE_WAVES_PATH[22,0]=1;THE_WAVES_PATH[23,0]=0;
		THE_WAVES_PATH[24,0]=0;THE_WAVES_PATH[25,0]=0;THE_WAVES_PATH[26,0]=1;THE_WAVES_PATH[27,0]=0;THE_WAVES_PATH[28,0]=1;THE_WAVES_PATH[29,0]=0;
		//path {1}
		THE_WAVES_PATH[0,1]=1;THE_WAVES_PATH[1,1]=0;THE_WAVES_PATH[2,1]=1;THE_WAVES_PATH[3,1]=0;THE_WAVES_PATH[4,1]=1;THE_WAVES_PATH[5,1]=0;
		THE_WAVES_PATH[6,1]=1;THE_WAVES_PATH[7,1]=0;THE_WAVES_PATH[8,1]=1;THE_WAVES_PATH[9,1]=0;THE_WAVES_PATH[10,1]=1;THE_WAVES_PATH[11,1]=0;
		THE_WAVES_PATH[12,1]=1;THE_WAVES_PATH[13,1]=0;THE_WAVES_PATH[14,1]=1;THE_WAVES_PATH[15,1]=0;THE_WAVES_PATH[16,1]=1;THE_WAVES_PATH[17,1]=0;
		THE_WAVES_PATH[18,1]=1;THE_WAVES_PATH[19,1]=0;THE_WAVES_PATH[20,1]=1;THE_WAVES_PATH[21,1]=0;THE_WAVES_PATH[22,1]=1;THE_WAVES_PATH[23,1]=0;
		THE_WAVES_PATH[24,1]=1;THE_WAVES_PATH[25,1]=0;THE_WAVES_PATH[26,1]=1;THE_WAVES_PATH[27,1]=0;THE_WAVES_PATH[28,1]=1;THE_WAVES_PATH[29,1]=0;
		//path {2}
		THE_WAVES_PATH[0,2]=0;THE_WAVES_PATH[1,2]=1;THE_WAVES_PATH[2,2]=0;THE_WAVES_PATH[3,2]=1;THE_WAVES_PATH[4,2]=0;THE_WAVES_PATH[5,2]=1;
		THE_WAVES_PATH[6,2]=0;THE_WAVES_PATH[7,2]=1;THE_WAVES_PATH[8,2]=0;THE_WAVES_PATH[9,2]=1;THE_WAVES_PATH[10,2]=0;THE_WAVES_PATH[11,2]=1;
		THE_WAVES_PATH[12,2]=0;THE_WAVES_PATH[13,2]=1;THE_WAVES_PATH[14,2]=0;THE_WAVES_PATH[15,2]=1;THE_WAVES_PATH[16,2]=0;THE_WAVES_PATH[17,2]=1;
		THE_WAVES_PATH[18,2]=0;THE_WAVES_PATH[19,2]=1;THE_WAVES_PATH[20,2]=0;THE_WAVES_PATH[21,2]=1;THE_WAVES_PATH[22,2]=0;THE_WAVES_PATH[23,2]=1;
		THE_WAVES_PATH[24,2]=0;THE_WAVES_PATH[25,2]=1;THE_WAVES_PATH[26,2]=0;THE_WAVES_PATH[27,2]=1;THE_WAVES_PATH[28,2]=0;THE_WAVES_PATH[29,2]=1;
		//path {3}
		THE_WAVES_PATH[0,3]=0;		THE_WAVES_PATH[1,3]=0;		THE_WAVES_PATH[2,3]=1;	THE_WAVES_PATH[3,3]=0;	THE_WAVES_PATH[4,3]=0;		THE_WAVES_PATH[5,3]=1;
		THE_WAVES_PATH[6,3]=0;		THE_WAVES_PATH[7,3]=0;		THE_WAVES_PATH[8,3]=1;		THE_WAVES_PATH[9,3]=0;	THE_WAVES_PATH[10,3]=0;	THE_WAVES_PATH[11,3]=1;
		THE_WAVES_PATH[12,3]=0;	THE_WAVES_PATH[13,3]=0;	THE_WAVES_PATH[14,3]=1;	THE_WAVES_PATH[15,3]=0;	THE_WAVES_PATH[16,3]=0;	THE_WAVES_PATH[17,3]=1;
		THE_WAVES_PATH[18,3]=0;	THE_WAVES_PATH[19,3]=0;	THE_WAVES_PATH[20,3]=1;	THE_WAVES_PATH[21,3]=0;	THE_WAVES_PATH[22,3]=0;	THE_WAVES_PATH[23,3]=1;
		THE_WAVES_PATH[24,3]=0;	THE_WAVES_PATH[25,3]=0;	THE_WAVES_PATH[26,3]=1;	THE_WAVES_PATH[27,3]=0;	THE_WAVES_PATH[28,3]=0;	THE_WAVES_PATH[29,3]=1;
		//path {4}
		THE_WAVES_PATH[0,4]=0;		THE_WAVES_PATH[1,4]=0;		THE_WAVES_PATH[2,4]=0;		THE_WAVES_PATH[3,4]=1;	THE_WAVES_PATH[4,4]=0;		THE_WAVES_PATH[5,4]=1;
		THE_WAVES_PATH[6,4]=0;		THE_WAVES_PATH[7,4]=1;		THE_WAVES_PATH[8,4]=0;		THE_WAVES_PATH[9,4]=0;	THE_WAVES_PATH[10,4]=0;	THE_WAVES_PATH[11,4]=1;
		THE_WAVES_PATH[12,4]=0;	THE_WAVES_PATH[13,4]=0;	THE_WAVES_PATH[14,4]=0;	THE_WAVES_PATH[15,4]=1;	THE_WAVES_PATH[16,4]=0;	THE_WAVES_PATH[17,4]=1;
		THE_WAVES_PATH[18,4]=0;	THE_WAVES_PATH[19,4]=1;	THE_WAVES_PATH[20,4]=0;	THE_WAVES_PATH[21,4]=1;	THE_WAVES_PATH[22,4]=0;	THE_WAVES_PATH[23,4]=1;
		THE_WAVES_PATH[24,4]=0;	THE_WAVES_PATH[25,4]=0;	THE_WAVES_PATH[26,4]=0;	THE_WAVES_PATH[27,4]=1;	THE_WAVES_PATH[28,4]=0;	THE_WAVES_PATH[29,4]=0;
	}
	/// <summary>
	/// InitData must run first, because every array read below is null until then. PathMap must
	/// exist before the fillPath calls, and InitPathPoints comes last, after the waves and paths
	/// are in place.
	/// </summary>
	public void InitLevelData(LevelData levelData)
	{
		InitData();
		// Copies into the LevelData's existing array rather than replacing it, so that array must
		// be non-null and hold at least 24 entries, or this throws.
		for(int i=0;i<MAX_COUNT_UNITS;i++) {
			levelData.MONEY_UNIT_COEFFICIENT[i]=MONEY_UNIT_COEFFICIENT[i];
		}
		levelData.gameGlobalTimeMax=gameGlobalTimeMax;
		levelData.StartCash=StartCash;
		levelData.Health=Health;

		levelData.Achievement_ID=Achievement_ID;
		levelData.Leaderboards_ID_EASY=Leaderboards_ID_EASY;
		levelData.Leaderboards_ID_HARD=Leaderboards_ID_HARD;
		levelData.Leaderboards_ID_MEDIUM=Leaderboards_ID_MEDIUM;

		levelData.MapName=MapName;

		levelData.CountPathLevel=CountPathLevel;
		// A fresh 5 by 4 PathMap is created here, before the fillPath calls; each call gets one
		// group index and that group's four variant arrays.
		levelData.PathMap=new LevelData.PATH_POINTS[CountPathLevel,MAX_ALTERNATIVE_PATH];
		levelData.bytesGrid=bytesGrid.bytes;
		
		// Only the first variant of each group is checked; with the initializers above, all five
		// groups pass and fillPath runs for each one.
		if(iPoints0Path1!=null&&iPoints0Path1.Length>0){
			levelData.fillPath(0,iPoints0Path1,iPoints0Path2,iPoints0Path3,iPoints0Path4);
		}
		if(iPoints1Path1!=null&&iPoints1Path1.Length>0){
			levelData.fillPath(1,iPoints1Path1,iPoints1Path2,iPoints1Path3,iPoints1Path4);
		}
		if(iPoints2Path1!=null&&iPoints2Path1.Length>0){
			levelData.fillPath(2,iPoints2Path1,iPoints2Path2,iPoints2Path3,iPoints2Path4);
		}
		if(iPoints3Path1!=null&&iPoints3Path1.Length>0){
			levelData.fillPath(3,iPoints3Path1,iPoints3Path2,iPoints3Path3,iPoints3Path4);
		}
		if(iPoints4Path1!=null&&iPoints4Path1.Length>0){
			levelData.fillPath(4,iPoints4Path1,iPoints4Path2,iPoints4Path3,iPoints4Path4);
		}
		
		// Assigned by reference, unlike the money coefficients; later changes made through either
		// object show up in both.
		levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT=DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
		

		levelData.IsTowers=IsTowers;
		
		levelData.THE_WAVES_PATH=THE_WAVES_PATH;
		// The same arrayWaves instance is stored here and then passed to InitPathPoints below.
		levelData.arrayWaves=arrayWaves;//сущность волны.Кол-во монстров в волне,и периоды появления и мощь.
		levelData.countWaves=countWaves;
		levelData.mountNumberPrefab=mountNumberPrefab;
		// Runs after PathMap, the schedule and the waves are all set on levelData.
		levelData.InitPathPoints(arrayWaves);
	}
}
