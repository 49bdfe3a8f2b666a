// Stand-in for Unity's Debug: its log is the console.
using System;

namespace UnityEngine;

public static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
}
