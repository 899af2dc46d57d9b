/*
 * With no UNITY_EDITOR defined here, the Log call is expected to vanish along with its argument,
 * so evaluated++ never runs, while DebugLog still writes.
 */
using UnityEngine;
using Xunit;

namespace Zentazo.Tests
{
    [Collection("Console")]
    public class PlayerBuildTests
    {
        [Fact]
        public void LogIsRemovedButDebugLogStays()
        {
            int evaluated = 0;
            Assert.Equal(new[] { "Log: [<color=#cf7dffff><b>Net</b></color>] connected ()" }, LogTests.Capture(() =>
            {
                new GameObject("Player").Log(evaluated++);
                GameObjectExtensions.DebugLog("Net", "connected");
            }));
            Assert.Equal(0, evaluated);
        }
    }
}
