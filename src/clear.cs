/*
 * Erases every PlayerPrefs key whenever its GameObject awakes.
 */
using UnityEngine;

public class clear : MonoBehaviour {

	void Awake () {
        PlayerPrefs.DeleteAll();
	}
}
