/*
 * Checks logged text by redirecting Console.Out into a StringWriter while a test body runs.
 * Defining UNITY_EDITOR keeps calls in this file to methods marked Conditional on that symbol.
 */
#define UNITY_EDITOR
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Zentazo.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, so the global Console.Out swap here and
    /// in PlayerBuildTests cannot interleave.
    /// </summary>
    [Collection("Console")]
    public class LogTests
    {
        internal static string[] Capture(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            action();
            Console.SetOut(console);
            // RemoveEmptyEntries drops the empty piece after the last newline, so four writes give
            // four lines.
            return writer.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void LogsAtLevelWithTagAndContext()
        {
            GameObject player = new GameObject("Player");
            Assert.Equal(new[]
            {
                "Warning: [<color=#cf7dffff><b>Spawn</b></color>] at 0 (Player)",
                "Error: [<color=#cf7dffff><b>Save</b></color>] lost ()",
                "Log: [<color=#cf7dffff><b>b</b></color>] 3 (Player)",
                "Log: [<color=#cf7dffff><b>b</b></color>] started ()"
            }, Capture(() =>
            {
                player.Log("Spawn", "at 0", LogType.Warning);
                GameObjectExtensions.Log("Save", "lost", LogType.Error);
                player.Log(3, LogType.Assert);
                GameObjectExtensions.Log("started");
            }));
        }

        [Fact]
        public void NullMessageThrows()
        {
            Assert.Throws<NullReferenceException>(() => GameObjectExtensions.Log(null));
        }
    }
}
