/*
 * Cleans Arabic text before a search and turns a word into a regular expression that accepts its
 * common letter variants. Normalize folds each variant group into one letter. GetNormalizeRegText
 * expands any letter of those same groups into a class that matches the whole group.
 */
using System;


using System.Text.RegularExpressions;



namespace DataStructureComPlus

{
	internal static class HelperMethods
	{

		#region Helper Functions

		public static string RemoveExtraSpaces(string str)
		{
			// The loop is needed because one Replace pass only halves a run of spaces: four spaces
			// become two, and the next pass makes one. Only the plain space character is handled.
			while (str.IndexOf("  ", StringComparison.Ordinal) >= 0)
			{

				str = str.Replace("  ", " ");
			}

			return str;
		}



		#region "Remove diacritical diacritics"

		/// <summary>
		/// To remove diacritical diacritics from Arabic letters
		/// </summary>
		/// <param name="str">Input word</param>
		/// <returns>Word with its diacritics extracted</returns>
		public static string RemoveDiac(string str)
		{
			string strRegex = @"[ًٌٍَُِّْ]";

			// Each mark in the class is removed on its own, so stacked marks, such as a doubling
			// sign with a vowel on top, all disappear.
			var re = new Regex(strRegex);

			return re.Replace(str, @"");

		}

		#endregion



		#region "Normalize the Text in the word"

		/// <summary>
		/// Normalize Arabic letters
		/// </summary>
		/// <param name="str">String to be normalized</param>
		/// <returns>Normalized String</returns>

		public static string Normalize(string str)
		{
			str = str.Replace('أ', 'ا').Replace('آ', 'ا').Replace('إ', 'ا');
			str = str.Replace('ئ', 'ء').Replace('ؤ', 'ء');
			str = str.Replace('ة', 'ه');
			str = str.Replace('ى', 'ي');
			return str;
		}

		#endregion



		#region "Normalize the Text in the word in regex format"

		/// <summary>
		/// Normalize the word in regex format
		/// </summary>
		/// <param name="str">Text to be normalized</param>
		/// <returns>Normalized text in regex format</returns>

		public static string GetNormalizeRegText(string str)
		{

			// Define the search parameters..

			var strRegexA = new Regex(@"[أآإا]");

			var strRegexW = new Regex(@"[ءؤئ]");

			var strRegexT = new Regex(@"[ةه]");

			var strRegexY = new Regex(@"[يى]");



			// Replace each of the given classes..

			str = strRegexA.Replace(str, @"[أآإا]{1}");

			// The brackets inserted so far hold only letters outside the later classes, so later
			// replacements never rewrite them. For example, مدرسة becomes مدرس[ةه]{1}.
			str = strRegexW.Replace(str, @"[ءؤئ]{1}");

			str = strRegexT.Replace(str, @"[ةه]{1}");

			str = strRegexY.Replace(str, @"[يى]{1}");



			// Return the text after conversion..

			return str;

		}

		#endregion



		#endregion
	}

}
