/*
 * Generic MonoBehaviour base keeping one shared instance of T: Instance reuses a cached object,
 * else finds one in the scene, else creates a GameObject named after T.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : Object {
	protected static T instance_;

	private static bool isShuttingDown_ = false;

	public static bool IsShuttingDown {
		get { return isShuttingDown_; }
	}
	
	public static T Instance {
		get {
			// Once the application is quitting, nothing is searched or created; the cached value,
			// possibly null, is returned.
			if (isShuttingDown_) {
				return instance_;
			}
			
			if (instance_ == null) {
				instance_ = FindObjectOfType(typeof(T)) as T;

				if (instance_ == null) {
					var o = new GameObject(typeof(T).Name);
					
					if (o != null) {
						instance_ = o.AddComponent(typeof(T)) as T;
					}
				}
			}
			
			return instance_;
		}
	}

	void OnDestroy() {
		// Clearing the cache lets the next Instance call find or create a fresh object.
		instance_ = null;

	}

	private void OnApplicationQuit() {
		isShuttingDown_ = true;
	}
}
