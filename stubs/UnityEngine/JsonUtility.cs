// Stand-in for Unity's JsonUtility, handed on to System.Text.Json.
using System.Text.Json;

namespace UnityEngine;

public static class JsonUtility {
	public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), new JsonSerializerOptions { IncludeFields = true });
}
