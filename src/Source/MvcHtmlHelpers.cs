using System.Web.Mvc;

namespace Pluralize.Mvc
{
    /// <summary>
    /// Le Html helper class
    /// </summary>
    public static class HtmlHelpers
    {
        /// <summary>
        /// Pluralizes a sentence.   Example:  @Html.Pluralize("You had {0} failed {0:attempt}(s).", Model.AccessFailedCount).
        /// Optionally, you could also do: @Html.Pluralize("{0} {0:invalid login}{0:(s) in a row} {0:was} all you had)
        /// </summary>
        /// <param name="html">Html helper</param>
        /// <param name="sentence">sentence constructed using certain rules.   For more information, see the <see cref="Pluralize"/>method.</param>
        /// <param name="numbers">numbers that influence the pluralization process</param>
        /// <returns>Mvc compatibile string</returns>
        public static MvcHtmlString Pluralize(this HtmlHelper html, string sentence, params int[] numbers)
        {
            // Passing int values binds to this overload rather than the decimal one; both hand the
            // same sentence format to the shared Pluralizer instance.
            var pluralizedSentence = Pluralizer.Instance.Pluralize(sentence, numbers);

            // Razor writes an MvcHtmlString without HTML-encoding it, so any markup in the
            // sentence or the pluralized words reaches the page as is.
            return new MvcHtmlString(pluralizedSentence);
        }

        /// <summary>
        /// Pluralizes a sentence.   Example:  @Html.Pluralize("You had {0} failed {0:attempt}(s).", Model.AccessFailedCount).
        /// Optionally, you could also do: @Html.Pluralize("{0} {0:invalid login}{0:(s) in a row} {0:was} all you had)
        /// </summary>
        /// <param name="html">Html helper</param>
        /// <param name="sentence">sentence constructed using certain rules.   For more information, see the <see cref="Pluralize"/>method.</param>
        /// <param name="numbers">numbers that influence the pluralization process</param>
        /// <returns>Mvc compatibile string</returns>
        public static MvcHtmlString Pluralize(this HtmlHelper html, string sentence, params decimal[] numbers)
        {
            // Used for fractional counts such as 1.5; the decimal values go to the Pluralizer
            // unchanged.
            var pluralizedSentence = Pluralizer.Instance.Pluralize(sentence, numbers);

            // Output is written unencoded, as in the int overload.
            return new MvcHtmlString(pluralizedSentence);
        }
    }
}
