// Stand-in for Unity's AudioClip: a blank clip.
namespace UnityEngine;

public class AudioClip : Object { }
