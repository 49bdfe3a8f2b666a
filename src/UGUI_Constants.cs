/// <summary>
/// Static current-scene value; it starts as LOADING, the enum's zero member.
/// </summary>
public class UGUI_Constants {

	public static Android_Scene Current_Scene;

	public enum Android_Scene { LOADING }
}
