// Stand-in for Unity's engine API: ParticleEmitter. It holds its emission settings and shows no particles.

namespace UnityEngine
{
	public class ParticleEmitter : Component
	{
		public bool emit { get; set; }

		public float minEmission { get; set; }

		public float maxEmission { get; set; }

		public void Emit() { }
	}
}
