// Stand-in for Unity's Random.
namespace UnityEngine;

public static class Random {
	static readonly System.Random random = new();

	public static float value => random.NextSingle();
}
