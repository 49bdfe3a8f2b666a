// Stand-in for Unity UI's Text: the text is kept, not drawn.
namespace UnityEngine.UI;

public class Text : Component {
	public string text;
}
