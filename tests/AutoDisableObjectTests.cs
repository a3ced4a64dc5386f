/*
 * Checks that an AutoDisableObject with timeActive 0.1 stays active through three 0.03-second
 * frames, switches its object off on the fourth, and gets its full time again after re-enabling.
 */
using UnityEngine;
using Xunit;

public class AutoDisableObjectTests
{
    [Fact]
    public void SwitchesOffAfterTimeActiveAndGetsItsFullTimeWhenReEnabled()
    {
        var gameObject = new GameObject();
        gameObject.AddComponent<AutoDisableObject>().timeActive = 0.1f;

        for (int run = 0; run < 2; run++)
        {
            for (int frame = 0; frame < 3; frame++)
            {
                gameObject.PlayFrame(0.03f);
                Assert.True(gameObject.activeSelf);
            }
            // By this frame 0.12 seconds have passed, which is past 0.1.
            gameObject.PlayFrame(0.03f);
            Assert.False(gameObject.activeSelf);
            gameObject.SetActive(true);
        }
    }
}
