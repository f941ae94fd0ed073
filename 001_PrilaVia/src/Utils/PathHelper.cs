/*
 * Turns a path written with either slash kind into segments and rebuilds it with forward slashes
 * and a leading "/"; CombinePath("a\\b", "/c/") gives "/a/b/c", and no segments give "/".
 */
using System;
using System.Linq;

namespace PrilaVia.Utils
{
	public class PathHelper
	{
		#region public static methods

		public static string[] SplitPath(string path)
		{
			return path.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
		}

		public static string CombinePath(params string[] splitted)
		{
			splitted = splitted.SelectMany(SplitPath).ToArray();
			return "/"+String.Join("/", splitted);
		}

		public static string FixFileOrFolderName(string value)
		{
			// Both separator kinds become '-', so "a/b\\c" turns into "a-b-c".
			value = value.Replace('\\', '-');
			value = value.Replace('/', '-');
			return value;
		}

		#endregion
	}
}
