using UnityEngine;

// The start: does the engine's part, playing one effect frame by frame until it is destroyed.
var effect = new GameObject ();
effect.AddComponent<ParticleSystem> ();
var material = effect.AddComponent<Renderer> ().material;
effect.AddComponent<ScrollTexture> ();
effect.AddComponent<AutoDestroyParticleSystem> ();
effect.SendMessage ("Start");
Time.deltaTime = 0.25f;
while (effect) {
	effect.SendMessage ("Update");
	System.Console.WriteLine ($"{material.mainTextureOffset.x}, {material.mainTextureOffset.y}");
}
