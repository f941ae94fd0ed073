using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace PrilaVia.Utils
{
	/// <summary>
	/// Class with routines for working with strings.
	/// </summary>
	public static class StringHelper
	{
		#region static fields

		/// <summary>
		/// Spaces and tabs become tokens of their own; dashes stay on the word before them.
		/// </summary>
		private static readonly char[] splitChars = { ' ', '-', '\t' };
		/// <summary>
		/// Matches from a word boundary lazily up to the first '}'. Inside "{{en:Hello}{de:Hallo}}"
		/// it yields "en:Hello}" and "de:Hallo}".
		/// </summary>
		private static readonly Regex translateSearchLocaleRegEx = new Regex(@"\b.+?}", RegexOptions.Compiled | RegexOptions.Singleline);
		/// <summary>
		/// Without Singleline, '.' stops at line breaks, so a {{...}} block must sit on one line to
		/// be translated.
		/// </summary>
		private static readonly Regex translateSplitRegExToMultilineExpressions = new Regex(@"\{\{.+?\}\}", RegexOptions.Compiled | RegexOptions.Multiline);

		#endregion



		/// <summary>
		/// For wrapping output text on device.
		/// </summary>
		/// <param name="str">Output string.</param>
		/// <param name="width">Width of device.</param>
		/// <returns>Wrapped string.</returns>
		public static String WordWrap(this String str, int width)
		{
			if (str == null) return String.Empty;
			String[] words = Explode(str, splitChars);

			int curLineLength = 0;
			StringBuilder strBuilder = new StringBuilder();
			for (int i = 0; i < words.Length; i += 1)
			{
				String word = words[i];
				// If adding the new word to the current line would be too long, 
				// then put it on a new line (and split it up if it's too long).
				if (curLineLength + word.Length > width)
				{
					// Only move down to a new line if we have text on the current line.
					// Avoids situation where wrapped whitespace causes emptylines in text.
					if (curLineLength > 0)
					{
						strBuilder.Append(Environment.NewLine);
						curLineLength = 0;
					}

					// If the current word is too long to fit on a line (even on it's own),
					// then split the word up.
					while (word.Length > width)
					{
						// Requires width of at least 2. The cut keeps width-1 characters plus a
						// hyphen, so with width 5, "abcdefgh" becomes "abcd-", a newline, then
						// "efgh". With width 1 the word never shrinks.
						strBuilder.Append(word.Substring(0, width - 1) + "-");
						word = word.Substring(width - 1);

						strBuilder.Append(Environment.NewLine);
					}

					// Remove leading whitespace from the word, so the new line starts flush to the left.
					word = word.TrimStart(new Char[] { });
				}
				strBuilder.Append(word);
				curLineLength += word.Length;
			}
			return strBuilder.ToString();
		}

		/// <summary>
		/// Explode string to array with parameters for algorithm.
		/// </summary>
		/// <param name="str">Exploged string.</param>
		/// <param name="splitting">Separators.</param>
		/// <returns>Array string chunks.</returns>
		public static String[] Explode(this String str, char[] splitting)
		{
			if (str == null) return new String[] { };
			List<String> result = new List<String>();
			int pos = 0;
			while (true)
			{
				// Each separator ends a token. For example, "a-b c" gives "a-", "b", " ", "c".
				// Adjacent separators produce empty tokens.
				int index = str.IndexOfAny(splitting, pos);
				if (index == -1)
				{
					result.Add(str.Substring(pos));
					return result.ToArray();
				}

				String word = str.Substring(pos, index - pos);
				char nextChar = str.Substring(index, 1)[0];
				// Dashes and the likes should stick to the word occuring before it. Whitespace doesn't have to.
				if (Char.IsWhiteSpace(nextChar))
				{
					result.Add(word);
					result.Add(nextChar.ToString());
				}
				else
				{
					result.Add(word + nextChar);
				}

				pos = index + 1;
			}
		}

		/// <summary>
		/// Translations in current thread UI culture.
		/// </summary>
		/// <param name="value">Translated string.</param>
		/// <returns>Translated string; the English translation if none exists for the culture.</returns>
		public static string Translate(this String value)
		{
			if (value == null) return null;
			// Uses the UI culture's two-letter language name, not the formatting culture.
			return Translate(value, Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
		}

		/// <summary>
		/// Translate sentence to specific language.
		/// </summary>
		/// <param name="value">Sentence for translation.</param>
		/// <param name="twoLetterIso">Specific culture for translate.</param>
		/// <returns>Translated string.</returns>
		public static String Translate(this String value, String twoLetterIso)
		{
			if (String.IsNullOrEmpty(value)) return value;
			value =
				translateSplitRegExToMultilineExpressions.Replace(value,
					match =>
					{
						MatchCollection matches = translateSearchLocaleRegEx.Matches(match.Value);
						foreach(Match item in matches)
						{
							// A case-insensitive prefix test, where the first match wins. The
							// slice drops the three leading characters and the closing '}', so
							// "de:Hallo}" gives "Hallo".
							if (item.Value.StartsWith(twoLetterIso, StringComparison.InvariantCultureIgnoreCase))
								return item.Value.Substring(3, item.Value.Length - 4);
						}
						// Falls back to English; if there is no English entry, the block is
						// removed from the output.
						foreach(Match item in matches)
						{
							if (item.Value.StartsWith("en", StringComparison.InvariantCultureIgnoreCase))
								return item.Value.Substring(3, item.Value.Length - 4);
						}
						return string.Empty;
					});
			return value;
		}

		/// <summary>
		/// Remove last occurrence of string.
		/// </summary>
		/// <param name="s">Compare string.</param>
		/// <param name="suffix">Removed string</param>
		/// <returns>String if it doesn't end with the substring or else string without suffix.</returns>
		public static String RemoveSuffix(this String s, String suffix)
		{
			// Uses the current culture's comparison; a null s throws.
			if (!s.EndsWith(suffix)) return s;
			return s.Substring(0, s.Length - suffix.Length);
		}
		/// <summary>
		/// Remove last occurrence of string not case sensitive.
		/// </summary>
		/// <param name="s">Compare string.</param>
		/// <param name="suffix">Removed string</param>
		/// <returns>String if it doesn't end with the substring or else string without suffix.</returns>
		public static String RemoveSuffixNonCase(this String s, String suffix)
		{
			// Ignores case and uses the invariant culture.
			if (s.EndsWith(suffix, true, CultureInfo.InvariantCulture))
			{
				return s.Substring(0, s.Length - suffix.Length);
			}
			else
				return s;
		}

		/// <summary>
		/// Null gives an empty string; a negative length throws from Substring.
		/// </summary>
		public static string Limit(this String s, int length)
		{
			if (s == null)
				return String.Empty;
			if (s.Length <= length)
				return s;
			return s.Substring(0, length);
		}
		
		public static string FirstLine(this String s)
		{
			if (s == null)
				return String.Empty;
			// Splits on either '\r' or '\n', so "\r\n" line endings also end the first line.
			return s.Split('\n', '\r')[0];
		}

		/// <summary>
		/// Remove invalid file name chars from the original string.
		/// </summary>
		/// <param name="originalString">Original file name.</param>
		/// <returns>New file name.</returns>
		public static String RemoveInvalidFileNameChars(this String originalString)
		{
			if (!String.IsNullOrEmpty(originalString))
			{
				// Splitting on the invalid characters and joining the pieces removes them. The
				// invalid set depends on the platform.
				return String.Join("", originalString.Split(System.IO.Path.GetInvalidFileNameChars()));
			}
			return String.Empty;
		}
	}
}
