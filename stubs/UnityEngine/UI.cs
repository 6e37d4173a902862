// Stand-in for the Unity engine (UnityEngine.UI): Button and Image, holding their values. Not Unity's code.
namespace UnityEngine.UI
{
	public struct SpriteState
	{
		public Sprite highlightedSprite { get; set; }
		public Sprite disabledSprite { get; set; }
	}

	public class Button : MonoBehaviour
	{
		public SpriteState spriteState { get; set; }
		public bool interactable { get; set; } = true;
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite { get; set; }
	}
}
