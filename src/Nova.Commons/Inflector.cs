/*
 * Pluralizes an English word by its ending.
 */
namespace Nova.Commons
{
	public static class Inflector
	{
		public static string Pluralize(string word)
		{
			// Consonant plus y becomes ies: "city" gives "cities", while "day" gives "days".
			if (word.EndsWith("y") && "aeiou".IndexOf(word[word.Length - 2]) < 0)
				return word.Substring(0, word.Length - 1) + "ies";
			if (word.EndsWith("s") || word.EndsWith("x") || word.EndsWith("ch") || word.EndsWith("sh"))
				return word + "es";
			return word + "s";
		}
	}
}
