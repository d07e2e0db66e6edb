// Stand-in for Unity's UI components (UnityEngine.UI): a Text that holds its string and an Image that holds its sprite.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text { get; set; }
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite { get; set; }
	}
}
