// Sustituto de UnityEngine: el motor Unity no esta aqui. Solo los miembros que usa la capa de datos:
// Debug.Log, TextAsset.text, Resources.Load<TextAsset> y Application.dataPath.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class TextAsset
	{
		public TextAsset(string text)
		{
			this.text = text;
		}

		public string text { get; }
	}

	public static class Application
	{
		/// <summary>
		/// Carpeta Assets junto al programa; se puede cambiar para apuntar a otra carpeta
		/// </summary>
		public static string dataPath = Path.Combine(AppContext.BaseDirectory, "Assets");
	}

	public static class Resources
	{
		/// <summary>
		/// Lee dataPath/Resources/path.json (o .txt); null si no existe, como en Unity
		/// </summary>
		public static T Load<T>(string path) where T : TextAsset
		{
			foreach(string ext in new[] { ".json", ".txt" })
			{
				string file = Path.Combine(Application.dataPath, "Resources", path + ext);
				if(File.Exists(file))
				{
					return (T)new TextAsset(File.ReadAllText(file));
				}
			}
			return null;
		}
	}
}
