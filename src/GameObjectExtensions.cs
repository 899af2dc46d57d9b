/*
 * Editor-only logging helpers send a message to Unity's console as a log, warning or error,
 * prefixed by a colored bold tag and linked to a GameObject as context. The shorter overloads fill
 * in the default tag or a null context and all funnel into the four-argument Log.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Zentazo
{
    public static class GameObjectExtensions
    {
        private const string DefaultTag = "b";

        public static void Zentazo(this GameObject gameObject)
        {
            
        }
        
        /// <summary>
        /// Because of Conditional, calls made where UNITY_EDITOR is undefined are removed entirely,
        /// including evaluation of their arguments.
        /// </summary>
        [Conditional("UNITY_EDITOR")]
        public static void Log(this GameObject gameObject, string tag, object message, LogType logType = LogType.Log)
        {
            DebugLogDelegate delegateFunction;
            // Only Warning and Error get their own output; Assert, Exception and Log all fall
            // through to Debug.Log.
            switch (logType)
            {
                case LogType.Warning:
                    delegateFunction = Debug.LogWarning;
                    break;
                case LogType.Error:
                    delegateFunction = Debug.LogError;
                    break;
                default:
                    delegateFunction = Debug.Log;
                    break;
            }

            delegateFunction(string.Format("[<color=#cf7dffff><b>{0}</b></color>] {1}", tag, message.ToString()), gameObject);
        }
        
        [Conditional("UNITY_EDITOR")]
        public static void Log(this GameObject gameObject, object message, LogType logType = LogType.Log)
        {
            Log(gameObject, DefaultTag, message, logType);
        }
        
        [Conditional("UNITY_EDITOR")]
        public static void Log(string tag, object message, LogType logType = LogType.Log)
        {
            Log(null, tag, message, logType);
        }
        
        [Conditional("UNITY_EDITOR")]
        public static void Log(object message, LogType logType = LogType.Log)
        {
            Log(null, DefaultTag, message, logType);
        }
        
        /// <summary>
        /// Without Conditional this method itself always exists, but its inner Log call is still
        /// dropped when this file compiles without UNITY_EDITOR.
        /// </summary>
        public static void DebugLog(string tag, object message, LogType logType = LogType.Log)
        {
            Log(null, tag, message, logType);
        }
        
        /// <summary>
        /// The signature matches Debug.Log, LogWarning and LogError, so those method groups convert
        /// to it directly.
        /// </summary>
        private delegate void DebugLogDelegate(object message, UnityEngine.Object context);
    }
}
