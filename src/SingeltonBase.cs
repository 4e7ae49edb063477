using UnityEngine;

public class SingeltonBase<T> : MonoBehaviour where T : MonoBehaviour {

	private static T instance;

	/// <summary>
	/// Made on first use, as a component of a new object named after T.
	/// </summary>
	public static T Instance {
		get {
			if (instance == null) {
				instance = new GameObject(typeof(T).Name).AddComponent<T>();
			}
			return instance;
		}
	}
}
