// Stand-in for Unity's engine API: Resources and TextAsset. Assets are files under Resources.Root, loaded by their
// ending; a folder is a prefab whose children are its entries; a missing path gives a blank prefab (missing art).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		byte[] mBytes;

		internal TextAsset(byte[] bytes) { mBytes = bytes; }

		public byte[] bytes { get { return mBytes; } }

		public string text
		{
			get
			{
				using (StreamReader r = new StreamReader(new MemoryStream(mBytes), Encoding.UTF8, true))
					return r.ReadToEnd();
			}
		}
	}

	public static class Resources
	{
		// The folder that holds the game's Resources; the start or a test may set it.
		public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

		static Dictionary<string, Object> sCache = new Dictionary<string, Object>();

		internal static void ClearCache() { sCache.Clear(); }

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = path + "|" + systemTypeInstance.FullName;
			Object cached;
			if (sCache.TryGetValue(key, out cached)) return cached;
			Object obj = null;
			string file = FindFile(path);
			if (file != null) obj = LoadFile(file);
			if (obj != null && !systemTypeInstance.IsInstanceOfType(obj)) obj = null;
			if (obj == null && Directory.Exists(Path.Combine(Root, path)) && systemTypeInstance.IsAssignableFrom(typeof(GameObject)))
				obj = LoadFolder(Path.Combine(Root, path));
			if (obj == null) obj = Blank(LastPart(path), systemTypeInstance);
			sCache[key] = obj;
			return obj;
		}

		public static Object[] LoadAll(string path)
		{
			string dir = Path.Combine(Root, path);
			List<Object> list = new List<Object>();
			if (!Directory.Exists(dir)) return list.ToArray();
			foreach (string entry in Entries(dir))
				list.Add(Directory.Exists(entry) ? LoadFolder(entry) : LoadFile(entry));
			return list.ToArray();
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation op = new AsyncOperation();
			op.mDone = true;
			return op;
		}

		static string LastPart(string path)
		{
			string p = path.TrimEnd('/');
			int i = p.LastIndexOf('/');
			return i < 0 ? p : p.Substring(i + 1);
		}

		// Resources/<path>.<ext>
		static string FindFile(string path)
		{
			string full = Path.Combine(Root, path);
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			string name = Path.GetFileName(full);
			foreach (string f in Entries(dir))
				if (!Directory.Exists(f) && Path.GetFileNameWithoutExtension(f) == name) return f;
			return null;
		}

		// A folder's entries (no .meta files), in ordinal name order.
		static List<string> Entries(string dir)
		{
			List<string> list = new List<string>();
			foreach (string e in Directory.GetFileSystemEntries(dir))
				if (!e.EndsWith(".meta", StringComparison.Ordinal)) list.Add(e);
			list.Sort((a, b) => string.CompareOrdinal(Path.GetFileName(a), Path.GetFileName(b)));
			return list;
		}

		static Object LoadFile(string file)
		{
			string name = Path.GetFileNameWithoutExtension(file);
			Object obj;
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".bytes": case ".txt": case ".xml": case ".csv": case ".json":
					obj = new TextAsset(File.ReadAllBytes(file));
					break;
				case ".png": case ".jpg": case ".jpeg": case ".tga": case ".psd": case ".gif": case ".bmp":
					obj = new Texture();
					break;
				case ".mat":
					obj = new Material();
					break;
				case ".wav": case ".mp3": case ".ogg": case ".aif": case ".aiff":
					obj = new AudioClip();
					break;
				case ".asset": case ".mesh":
					obj = new Mesh();
					break;
				default:
					obj = Blank(name, typeof(GameObject));
					// an ending that names a component class: the object holds one (".PackedSprite")
					Type t = GameObject.FindType(Path.GetExtension(file).TrimStart('.'));
					if (t != null) ((GameObject)obj).AddComponent(t);
					break;
			}
			obj.name = name;
			return obj;
		}

		// A prefab: subfolders are child prefabs, files are child objects (a mesh file's child holds the mesh); its .mat
		// files are its renderer's materials, in name order.
		static GameObject LoadFolder(string dir)
		{
			GameObject go = (GameObject)Blank(Path.GetFileName(dir), typeof(GameObject));
			List<Material> materials = new List<Material>();
			foreach (string entry in Entries(dir))
			{
				GameObject child;
				if (Directory.Exists(entry)) child = LoadFolder(entry);
				else
				{
					Object asset = LoadFile(entry);
					if (asset is Material) { materials.Add((Material)asset); continue; }
					child = asset as GameObject;
					if (child == null)
					{
						child = (GameObject)Blank(asset.name, typeof(GameObject));
						if (asset is Mesh) child.AddComponent<MeshFilter>().mesh = (Mesh)asset;
					}
				}
				child.mTransform.SetParent(go.mTransform);
			}
			if (materials.Count > 0) go.mMaterials = materials.ToArray();
			return go;
		}

		static Object Blank(string name, Type type)
		{
			Object obj;
			if (type.IsAssignableFrom(typeof(GameObject)))
			{
				GameObject go = new GameObject(name, false);
				go.mBlank = true;
				obj = go;
			}
			else obj = (Object)Activator.CreateInstance(type, true);
			obj.name = name;
			return obj;
		}
	}
}
