/*
 * Gives each QnElement type T one shared instance: Instance finds an existing T or creates a
 * GameObject carrying one, and OnAwake marks that object to survive scene loads.
 */
using UnityEngine;

public class TGlobalSingleton<T> : QnElement where T : QnElement {
    static T _instance;

    public static T Instance {
        get {
            if (!_instance) {
                _instance = FindObjectOfType<T>();
            }
            if (!_instance) {
                _instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return _instance;
        }
    }

    protected override void OnAwake() {
        DontDestroyOnLoad(gameObject);
    }
}
