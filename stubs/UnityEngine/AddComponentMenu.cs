// Stand-in for UnityEngine.AddComponentMenu: the editor's menu entry, unused here.
namespace UnityEngine {
	public class AddComponentMenu : System.Attribute {
		public AddComponentMenu (string menuName) {
		}
	}
}
