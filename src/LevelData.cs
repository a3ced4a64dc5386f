using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The settings of the map being played. A level component writes them in its InitLevelData,
/// then InitPathPoints turns the routes' wave lists into the schedule in WAVE_UNITS.
/// </summary>
public class LevelData
{
    /// <summary>
    /// One route's wave set. Each WAVES entry lists 1-based unit numbers, comma-separated, each
    /// with an optional share in parentheses, as in "19(0.4), 2(0.2)".
    /// </summary>
    public struct THE_WAVES
    {
        public float DIFFICULTY_COUNT_COEFFICIENT;
        public float DIFFICULTY_COUNT_COEFFICIENT_POW;
        public float DIFFICULTY_INTERVAL_COEFFICIENT_POW;
        public int START_COUNT;
        public int START_INTERVAL;
        public string[] WAVES;
    }

    /// <summary>
    /// One lane of a route.
    /// </summary>
    public struct PATH_POINTS
    {
        public Vector2[] points;
    }

    /// <summary>
    /// One unit a wave sends: the route it takes, its 0-based unit index and its share.
    /// </summary>
    public struct WAVE_UNIT
    {
        public int path;
        public int unit;
        public float share;
    }

    /// <summary>
    /// The levels copy into this one element by element, so it is created with all 24 slots.
    /// </summary>
    public float[] MONEY_UNIT_COEFFICIENT = new float[24];
    public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
    public int[] IsTowers;
    public int[,] THE_WAVES_PATH;
    public THE_WAVES[] arrayWaves;

    public int gameGlobalTimeMax;
    public int StartCash;
    public int Health;
    public int Achievement_ID;
    public int Leaderboards_ID_EASY;
    public int Leaderboards_ID_MEDIUM;
    public int Leaderboards_ID_HARD;
    public string MapName;
    public int CountPathLevel;
    public PATH_POINTS[,] PathMap;
    public byte[] bytesGrid;
    public int countWaves;
    public int mountNumberPrefab;

    /// <summary>
    /// Built by InitPathPoints: per wave, the units it sends, route by route.
    /// </summary>
    public WAVE_UNIT[][] WAVE_UNITS;

    /// <summary>
    /// Route path gets its four lanes; each flat x,y array becomes its points in order.
    /// </summary>
    public void fillPath(int path, int[] p1, int[] p2, int[] p3, int[] p4)
    {
        int[][] lanes = { p1, p2, p3, p4 };
        for (int lane = 0; lane < lanes.Length; lane++)
        {
            var points = new Vector2[lanes[lane].Length / 2];
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = new Vector2(lanes[lane][2 * i], lanes[lane][2 * i + 1]);
            }
            PathMap[path, lane].points = points;
        }
    }

    /// <summary>
    /// Each wave takes, on every route flagged for it in THE_WAVES_PATH, that route's next unused
    /// WAVES entry, so a route's list is consumed in order by the waves flagged for it.
    /// </summary>
    public void InitPathPoints(THE_WAVES[] waves)
    {
        var nextEntry = new int[CountPathLevel];
        WAVE_UNITS = new WAVE_UNIT[countWaves][];
        for (int wave = 0; wave < countWaves; wave++)
        {
            var units = new List<WAVE_UNIT>();
            for (int path = 0; path < CountPathLevel; path++)
            {
                if (THE_WAVES_PATH[wave, path] != 1)
                {
                    continue;
                }
                foreach (string item in waves[path].WAVES[nextEntry[path]++].Split(','))
                {
                    string[] parts = item.Trim().TrimEnd(')').Split('(');
                    units.Add(new WAVE_UNIT
                    {
                        path = path,
                        unit = int.Parse(parts[0], CultureInfo.InvariantCulture) - 1,
                        share = parts.Length > 1 ? float.Parse(parts[1], CultureInfo.InvariantCulture) : 1f
                    });
                }
            }
            WAVE_UNITS[wave] = units.ToArray();
        }
    }
}
