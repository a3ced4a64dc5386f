/*
 * Runs each level's InitLevelData on a fresh LevelData and compares the result with the level's
 * own constants and point arrays. It also checks the route-skipping rule and how InitPathPoints
 * builds its schedule.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class LevelDataTests
{
    public static TheoryData<Type> Levels => new TheoryData<Type>(
        typeof(level11), typeof(level12), typeof(level13), typeof(level14), typeof(level15), typeof(level16),
        typeof(level17), typeof(level18), typeof(level19), typeof(level20), typeof(level21), typeof(level23));

    /// <summary>
    /// Looks the member up as a static field, public or not, so GetValue takes null.
    /// </summary>
    static object Constant(Type level, string name) =>
        level.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);

    [Theory]
    [MemberData(nameof(Levels))]
    public void EachMapFillsLevelDataThroughItsInitLevelData(Type levelType)
    {
        MonoBehaviour level = new GameObject().AddComponent(levelType);
        // A fixed 16-byte grid lets the test check that the same array reaches levelData.
        var grid = new byte[16];
        levelType.GetField("bytesGrid").SetValue(level, new TextAsset(grid));
        var levelData = new LevelData();

        levelType.GetMethod("InitLevelData").Invoke(level, new object[] { levelData });

        Assert.Equal(Constant(levelType, "MapName"), levelData.MapName);
        Assert.Equal(Constant(levelType, "StartCash"), levelData.StartCash);
        Assert.Equal(Constant(levelType, "Health"), levelData.Health);
        Assert.Equal(Constant(levelType, "Leaderboards_ID_HARD"), levelData.Leaderboards_ID_HARD);
        Assert.Equal(Constant(levelType, "mountNumberPrefab"), levelData.mountNumberPrefab);
        Assert.Equal((float[])levelType.GetField("MONEY_UNIT_COEFFICIENT").GetValue(level), levelData.MONEY_UNIT_COEFFICIENT);
        // Same, not Equal: levelData must keep the asset's array itself.
        Assert.Same(grid, levelData.bytesGrid);
        for (int path = 0; path < levelData.CountPathLevel; path++)
        {
            for (int lane = 0; lane < 4; lane++)
            {
                // Field names count lanes from 1, while PathMap counts them from 0.
                var flat = (int[])levelType.GetField($"iPoints{path}Path{lane + 1}").GetValue(level);
                var points = levelData.PathMap[path, lane].points.SelectMany(point => new[] { point.x, point.y });
                // The flat x,y ints become floats so they can be compared with the points'
                // coordinates in order.
                Assert.Equal(flat.Select(value => (float)value), points);
            }
        }
        Assert.Equal((int)Constant(levelType, "countWaves"), levelData.WAVE_UNITS.Length);
        // Every wave must send at least one unit.
        Assert.All(levelData.WAVE_UNITS, units => Assert.NotEmpty(units));
    }

    [Fact]
    public void RouteWhoseFirstLaneIsEmptyIsSkipped()
    {
        var level = new GameObject().AddComponent<level14>();
        level.bytesGrid = new TextAsset(new byte[16]);
        // Emptying route 1's first lane makes level14 skip that whole route.
        level.iPoints1Path1 = new int[0];
        var levelData = new LevelData();

        level.InitLevelData(levelData);

        // Route 0 is still filled.
        Assert.Equal(new Vector2(-50, 221), levelData.PathMap[0, 0].points[0]);
        Assert.All(Enumerable.Range(0, 4), lane => Assert.Null(levelData.PathMap[1, lane].points));
    }

    [Fact]
    public void InitPathPointsTakesEachRoutesEntriesInOrderAndParsesShares()
    {
        var waves = new LevelData.THE_WAVES[2];
        // Route 0's second entry has spaces around its items, and parsing must trim them away.
        waves[0].WAVES = new[] { "3", " 23(0.5) , 9 " };
        waves[1].WAVES = new[] { "1(2)", "4" };
        var levelData = new LevelData
        {
            CountPathLevel = 2,
            countWaves = 3,
            THE_WAVES_PATH = new int[,] { { 1, 0 }, { 0, 1 }, { 1, 1 } },
        };
        var culture = CultureInfo.CurrentCulture;
        // Under de-DE the comma is the decimal separator, so "0.5" is read correctly only if
        // parsing uses the invariant culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            levelData.InitPathPoints(waves);
        }
        finally
        {
            // Restoring the culture keeps the change away from other tests.
            CultureInfo.CurrentCulture = culture;
        }

        var schedule = levelData.WAVE_UNITS.Select(units => units.Select(unit => (unit.path, unit.unit, unit.share)));
        // Unit numbers drop by one and a missing share becomes 1. For example, "23(0.5)" on route
        // 0 gives (0, 22, 0.5).
        Assert.Equal(new[]
        {
            new[] { (0, 2, 1f) },
            new[] { (1, 0, 2f) },
            new[] { (0, 22, 0.5f), (0, 8, 1f), (1, 3, 1f) },
        }, schedule);
    }
}
