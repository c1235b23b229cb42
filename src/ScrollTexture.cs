/*
 * Scrolls the renderer's main texture offset each frame along the axes enabled by the two flags.
 */
using UnityEngine;

public class ScrollTexture : MonoBehaviour {
	public float scrollSpeed = 0.05f;
	private Vector2 value;
	public bool scrollHorizontally = true;
	public bool scrollVertically = true;

	void Start () {
		value = GetComponent<Renderer> ().material.mainTextureOffset;
	}
	
	void Update () {
		// Scaling by frame time makes scrollSpeed units per second: 0.05 shifts the offset 0.05
		// each second.
		float spd = (Time.deltaTime * scrollSpeed);

		value = GetComponent<Renderer> ().material.mainTextureOffset;
		// Both flags on advance both components equally, so the texture moves diagonally.
		if (scrollHorizontally == true && scrollVertically == true) {
			GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (value.x+spd, value.y+spd));
		} else {
			if (scrollHorizontally == true) {
				GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (value.x+spd, GetComponent<Renderer> ().material.mainTextureOffset.y));
			} else {
				if (scrollVertically == true) {
					GetComponent<Renderer> ().material.SetTextureOffset ("_MainTex", new Vector2 (GetComponent<Renderer> ().material.mainTextureOffset.x, value.y+spd));

				}
			}
		}
	}
}
