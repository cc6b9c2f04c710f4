using UnityEngine;

public class WeaponScript : MonoBehaviour {

	public Transform shotPrefab;
	public float shootingRate = 0.25f;

	private float shootCooldown;

	// Use this for initalization
	void Start () {
		shootCooldown = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		// The cooldown can drop below zero; CanAttack treats anything up to zero as ready.
		if (shootCooldown > 0) {
		    shootCooldown -= Time.deltaTime;
		}
	}

	public void Attack(bool isEnemy){
		if (CanAttack) {
			// Reset before spawning, so with 0.25 at most one shot fires per quarter second.
			shootCooldown = shootingRate;

			// create a new shot
			var shotTransform = Instantiate(shotPrefab) as Transform;

			// assign position
			shotTransform.position = transform.position;

			// is the shot a enemy shot
			ShotScript shot = shotTransform.gameObject.GetComponent<ShotScript> ();
			// Shots without these components are still spawned, just left unconfigured.
			if(shot != null){
				shot.isEnemyShot = isEnemy;
			}

			// assign shooting direction
			MoveScript move = shotTransform.gameObject.GetComponent<MoveScript>();
			if(move != null)
				move.direction = this.transform.right;
		}
	}

	public bool CanAttack{
		get{
			return shootCooldown <= 0;
		}
	}
}
