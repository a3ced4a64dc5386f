/*
 * Checks that a GAMESTATEDATA snapshot, with its tower and unit arrays, keeps every field through
 * a System.Text.Json round trip. Reflection fills each field with a distinct value so that a
 * dropped field shows as a mismatch.
 */
using System;
using System.Reflection;
using System.Text.Json;
using Xunit;

public class GameStateDataTests
{
    // Gives every public int, float, bool and string field of the object a distinct non-default value.
    static T Filled<T>(T target, int seed)
    {
        // Boxing once lets SetValue change struct targets in place. On an unboxed struct each
        // SetValue would change a copy.
        object boxed = target;
        FieldInfo[] fields = typeof(T).GetFields();
        for (int i = 0; i < fields.Length; i++)
        {
            // The offset of one keeps every value off its default. For example, seed 100 gives
            // 101, 102 and so on.
            int value = seed + i + 1;
            Type type = fields[i].FieldType;
            if (type == typeof(int)) fields[i].SetValue(boxed, value);
            else if (type == typeof(float)) fields[i].SetValue(boxed, value + 0.25f);
            else if (type == typeof(bool)) fields[i].SetValue(boxed, true);
            else if (type == typeof(string)) fields[i].SetValue(boxed, $"text {value}");
        }
        return (T)boxed;
    }

    [Fact]
    public void SnapshotKeepsEveryFieldThroughFieldOnlyJsonRoundTrip()
    {
        var snapshot = Filled(new GAMESTATEDATA(), 0);
        snapshot.TowerData = new[] { Filled(new GAMESTATEDATA.TOWER_DATA(), 100), Filled(new GAMESTATEDATA.TOWER_DATA(), 200) };
        snapshot.UnitData = new[] { Filled(new GAMESTATEDATA.UNIT_DATA(), 300) };
        snapshot.currentIndex = new[] { 4, 0, 7 };
        // System.Text.Json skips public fields unless IncludeFields is set.
        var options = new JsonSerializerOptions { IncludeFields = true };

        var copy = JsonSerializer.Deserialize<GAMESTATEDATA>(JsonSerializer.Serialize(snapshot, options), options);

        foreach (FieldInfo field in typeof(GAMESTATEDATA).GetFields())
        {
            // This fails for any field that Filled or the lines above leave at its default, so a
            // new field of another type must be filled here first.
            Assert.NotEqual(field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null, field.GetValue(snapshot));
            Assert.Equal(field.GetValue(snapshot), field.GetValue(copy));
        }
    }
}
