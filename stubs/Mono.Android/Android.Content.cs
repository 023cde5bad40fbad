// Stand-in for Mono.Android's Android.Content and Android.Content.Res: see README.md.
// The app's ids and names meet through its generated Resource class; string values come from its Resources/values/*.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Media;
using Android.Util;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		internal readonly List<MediaPlayer> Players = new List<MediaPlayer>();

		public Resources Resources { get; internal set; }

		public string GetString(int resId) => Resources.GetString(resId);
	}
}

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		readonly Dictionary<int, string> entries = new Dictionary<int, string>();
		readonly Dictionary<string, string> strings;

		/// <summary>The app's Resources folder, beside its assembly.</summary>
		internal readonly string Folder;

		internal Resources(Assembly app, DisplayMetrics metrics)
		{
			DisplayMetrics = metrics;
			Folder = Path.Combine(Path.GetDirectoryName(app.Location), "Resources");
			var resource = app.GetTypes().Single(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
			foreach (var kind in new[] { "Id", "Layout", "String", "Drawable", "Raw" })
				foreach (var field in resource.GetNestedType(kind).GetFields().Where(f => f.IsLiteral))
					entries.Add((int)field.GetValue(null), kind.ToLowerInvariant() + "/" + field.Name);
			strings = Directory.GetFiles(Path.Combine(Folder, "values"), "*.xml")
				.SelectMany(file => XDocument.Load(file).Root.Elements("string"))
				.ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
		}

		public DisplayMetrics DisplayMetrics { get; }

		public string GetString(int id) =>
			strings.TryGetValue(EntryName(id, "string"), out var value) ? value : throw new NotFoundException($"String resource ID #0x{id:x}");

		/// <summary>The name of resource <paramref name="id"/> of the given type, as Android's getResourceEntryName.</summary>
		internal string EntryName(int id, string type) =>
			entries.TryGetValue(id, out var entry) && entry.StartsWith(type + "/") ? entry.Substring(type.Length + 1)
				: throw new NotFoundException($"Resource ID #0x{id:x} is no {type}");

		/// <summary>The id of a resource by name and type, as Android's getIdentifier; an unknown one throws.</summary>
		internal int Identifier(string name, string type) =>
			entries.FirstOrDefault(e => e.Value == type + "/" + name).Key is var id && id != 0 ? id : throw new NotFoundException($"No {type} named {name}");

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message)
			{
			}
		}
	}
}
