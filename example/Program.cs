/*
 * Calls the logging helpers once per form: tagged or untagged, with or without a level, on a
 * GameObject or without one, plus DebugLog.
 */
using UnityEngine;

namespace Zentazo.Example
{
    public static class Program
    {
        public static void Main()
        {
            GameObject player = new GameObject("Player");
            player.Log("Spawn", "at 0", LogType.Warning);
            player.Log("ready");
            GameObjectExtensions.Log("Save", "failed", LogType.Error);
            GameObjectExtensions.Log("started");
            GameObjectExtensions.DebugLog("Net", "connected");
        }
    }
}
