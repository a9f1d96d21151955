using System.Linq;
using System.Text.RegularExpressions;

namespace Pluralize
{
    /// <summary>
    /// Pluralizes sentences
    /// </summary>
    public class Pluralizer
    {
        /// <summary>
        /// Shared instance
        /// </summary>
        public static readonly Pluralizer Instance = new Pluralizer();

        /// <summary>
        /// Pluralizes a sentence by int numbers
        /// </summary>
        public string Pluralize(string sentence, params int[] numbers)
        {
            return Pluralize(sentence, numbers.Select(number => (decimal)number).ToArray());
        }

        /// <summary>
        /// Pluralizes a sentence: {0} is numbers[0]; {0:text}, its (s), was, is, has, and a (s) after it agree with numbers[0]
        /// </summary>
        public string Pluralize(string sentence, params decimal[] numbers)
        {
            // Stays literal "(s)" until a numbered placeholder sets it.
            var suffix = "(s)";
            return Regex.Replace(sentence, @"\{(\d+)(:([^}]*))?\}|\(s\)", match =>
            {
                if (match.Value == "(s)")
                {
                    return suffix;
                }
                // Throws when the index is past the end of numbers.
                var number = numbers[int.Parse(match.Groups[1].Value)];
                // Only exactly 1 is singular; 0, 0.5 and 2 take "s", and later bare (s) follow it.
                suffix = number == 1 ? "" : "s";
                var text = match.Groups[2].Success ? match.Groups[3].Value.Replace("(s)", suffix) : number.ToString();
                // Verbs change only when the text is exactly was, is or has.
                return suffix == "" ? text : text == "was" ? "were" : text == "is" ? "are" : text == "has" ? "have" : text;
            });
        }
    }
}
