// Stand-in for Unity's UnityEngine, which runs only inside Unity: Debug writes to standard output.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public class Object
    {
        private readonly string name;

        public Object(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class GameObject : Object
    {
        public GameObject(string name) : base(name)
        {
        }
    }

    public static class Debug
    {
        public static void Log(object message, Object context)
        {
            // Unity shows the context only as a selectable link, never in the text; this stub
            // appends its name in parentheses.
            Console.WriteLine("Log: {0} ({1})", message, context);
        }

        public static void LogWarning(object message, Object context)
        {
            Console.WriteLine("Warning: {0} ({1})", message, context);
        }

        public static void LogError(object message, Object context)
        {
            Console.WriteLine("Error: {0} ({1})", message, context);
        }
    }
}
