using UnityEngine;

public class PlayerManager : MonoBehaviour {

	public float health = 100;
	public float damagePerHit = 10;

	/// <summary>
	/// Takes one hit off. With no health left, every enemy's GameOver runs.
	/// </summary>
	public void DamageToPlayer () {
		health -= damagePerHit;
		if (health <= 0) {
			foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Enemies")) {
				enemy.SendMessage("GameOver", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
