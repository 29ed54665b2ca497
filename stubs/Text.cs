/*
 * Stand-in for Unity 4.6's UnityEngine.UI.Text, not the real UI: the label's text, nothing drawn.
 */
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
