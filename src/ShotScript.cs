/*
 * Marks whether a projectile came from an enemy; it has no behaviour.
 */
using UnityEngine;

public class ShotScript : MonoBehaviour {

	public bool isEnemyShot;
}
