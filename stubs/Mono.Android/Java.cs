// Stand-in for Mono.Android's Java bindings (Java.Lang, Java.Util): see README.md.
namespace Java.Lang
{
	/// <summary>The base of every bound Java type.</summary>
	public class Object
	{
	}
}

namespace Java.Util
{
	public class Random : Java.Lang.Object
	{
		readonly System.Random random = new System.Random();

		/// <summary>Uniform in [0, n).</summary>
		public int NextInt(int n) => random.Next(n);
	}
}
