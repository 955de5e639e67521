// Stand-in for Unity's engine API: Renderer, Material, Texture, Mesh, MeshFilter, Camera, GUIText, colliders.
// They hold the state the code sets and draw nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Mesh : Object
	{
	}

	public class Material : Object
	{
		Color mColor = new Color(1, 1, 1, 1);
		internal Dictionary<string, Vector2> mTextureOffsets = new Dictionary<string, Vector2>();

		public Color color
		{
			get { return mColor; }
			set { mColor = value; }
		}

		public Texture mainTexture { get; set; }

		public void SetColor(string propertyName, Color color)
		{
			// Any other property name is ignored here, while Unity sets that color property on the
			// shader.
			if (propertyName == "_Color") mColor = color;
		}

		public void SetTextureOffset(string propertyName, Vector2 offset) { mTextureOffsets[propertyName] = offset; }

		public Vector2 GetTextureOffset(string propertyName)
		{
			Vector2 offset;
			return mTextureOffsets.TryGetValue(propertyName, out offset) ? offset : new Vector2(0, 0);
		}
	}

	public class Renderer : Component
	{
		Material[] mMaterials;

		// One material unless the code or the loaded art gives more.
		public Material[] materials
		{
			get
			{
				if (mMaterials == null) mMaterials = mGameObject.mMaterials != null ? (Material[])mGameObject.mMaterials.Clone() : new Material[] { new Material() };
				return mMaterials;
			}
		}

		public Material material { get { return materials[0]; } }

		internal override Component CloneFor(GameObject go)
		{
			Renderer r = (Renderer)base.CloneFor(go);
			if (mMaterials != null) r.mMaterials = (Material[])mMaterials.Clone();
			return r;
		}
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public class MeshFilter : Component
	{
		Mesh mMesh;

		/// <summary>
		/// Unity's mesh getter gives a copy of the shared mesh for this filter, but here mesh and
		/// sharedMesh read and write the same field.
		/// </summary>
		public Mesh mesh
		{
			get { return mMesh; }
			set { mMesh = value; }
		}

		public Mesh sharedMesh
		{
			get { return mMesh; }
			set { mMesh = value; }
		}
	}

	public class Camera : Behaviour
	{
		float mFieldOfView = 60;
		float mNear = 0.3f;

		public float fieldOfView
		{
			get { return mFieldOfView; }
			set { mFieldOfView = value; }
		}

		public float nearClipPlane
		{
			get { return mNear; }
			set { mNear = value; }
		}

		public float near
		{
			get { return mNear; }
			set { mNear = value; }
		}
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUIText : GUIElement
	{
		public string text { get; set; }
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
		public Vector3 size { get; set; }
	}
}
