/*
 * Marks each object in usedItems for destruction when UnusedItemsdestroyer is called.
 */
using UnityEngine;

public class DestroyUsedItems : MonoBehaviour {

	public GameObject[] usedItems;

	public void UnusedItemsdestroyer () {
		foreach (GameObject item in usedItems) {
			Destroy(item);
		}
	}
}
