// Stand-in for UnityEngine.Application: the platform is settable, Android (the game's player) by default.
namespace UnityEngine {
	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.Android;
	}
}
