/*
 * Destroys the GameObject once its attached ParticleSystem is no longer alive.
 */
using UnityEngine;

public class AutoDestroyParticleSystem : MonoBehaviour {
	public void Update () {
		if(GetComponent<ParticleSystem>() && !GetComponent<ParticleSystem>().IsAlive())
			Destroy(this.gameObject);
	}
}
