// Stand-in for UnityEngine.Resources: Put is the stand-in's way of holding the game's Resources folder.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Resources {
		internal static Dictionary<string, Object> assets = new Dictionary<string, Object>();

		public static Object Load (string path) {
			Object asset;
			assets.TryGetValue(path, out asset);
			return asset;
		}

		// An asset is not in the scene.
		public static void Put (string path, GameObject asset) {
			GameObject.scene.Remove(asset);
			assets[path] = asset;
		}
	}
}
