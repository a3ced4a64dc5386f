// Does Unity's part for one map and no more: creates the object, adds the level component,
// gives it the placeholder grid and has it fill a new LevelData, then prints what it got.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

string number = args.Length > 0 ? args[0] : "";
Type levelType = typeof(LevelData).Assembly.GetType("level" + number);
if (levelType == null)
{
    Console.WriteLine($"no such level: '{number}' (maps are 11 to 21 and 23)");
    return 1;
}

var gameObject = new GameObject();
MonoBehaviour level = gameObject.AddComponent(levelType);
byte[] grid = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "grid.bytes"));
levelType.GetField("bytesGrid").SetValue(level, new TextAsset(grid));
var levelData = new LevelData();
levelType.GetMethod("InitLevelData").Invoke(level, new object[] { levelData });

Console.WriteLine($"{levelData.MapName}: start cash {levelData.StartCash}, health {levelData.Health}, {levelData.countWaves} waves");
for (int path = 0; path < levelData.PathMap.GetLength(0); path++)
{
    // PATH_POINTS is a struct, so routes the level never filled keep null points and are skipped.
    if (levelData.PathMap[path, 0].points != null)
    {
        var counts = Enumerable.Range(0, 4).Select(lane => levelData.PathMap[path, lane].points.Length);
        Console.WriteLine($"route {path}: lane points {string.Join(" ", counts)}");
    }
}
for (int wave = 0; wave < levelData.countWaves; wave++)
{
    var routes = levelData.WAVE_UNITS[wave].GroupBy(unit => unit.path).Select(route =>
        $"route {route.Key}: " + string.Join(" ", route.Select(unit =>
            unit.share == 1f ? $"{unit.unit + 1}" : $"{unit.unit + 1}({unit.share.ToString(CultureInfo.InvariantCulture)})")));
    Console.WriteLine($"wave {wave}: {string.Join(" | ", routes)}");
}

// AutoDisableObject under the stand-in's frame loop, in frames of 0.03 s.
var flash = new GameObject();
flash.AddComponent<AutoDisableObject>().timeActive = 0.1f;
int firstOff = FramesUntilOff(flash);
Console.WriteLine($"AutoDisableObject (timeActive 0.1, frames of 0.03 s): off at frame {firstOff}");
flash.SetActive(true);
// FramesUntilOff counts from zero each call, so firstOff is added to report the overall frame.
Console.WriteLine($"AutoDisableObject re-enabled after frame {firstOff}: off again at frame {firstOff + FramesUntilOff(flash)}");
return 0;

static int FramesUntilOff(GameObject gameObject)
{
    int frame = 0;
    while (gameObject.activeSelf)
    {
        gameObject.PlayFrame(0.03f);
        frame++;
    }
    return frame;
}
