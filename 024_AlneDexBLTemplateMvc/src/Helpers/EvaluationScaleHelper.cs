/*
 * Regex matching and splitting for evaluation scale rules, always case-insensitive and
 * single-line. Any regex error is rethrown as a general Exception whose message gives context and
 * then the original message.
 */
#region

using System;
using System.Text.RegularExpressions;

#endregion

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static class EvaluationScaleHelper
    {
        /// <summary>
        /// With Singleline, "." also matches newlines, so a rule can span lines in the expression.
        /// </summary>
        private static RegexOptions GetRegexOptions()
        {
            // set the options
            RegexOptions options = RegexOptions.None;

            // single-line option is always on
            options |= RegexOptions.Singleline;

            // always ignore case
            options |= RegexOptions.IgnoreCase;

            // done
            return options;
        }

        private static bool RegExpMatch(string expression, string regularExpression)
        {
            try
            {
                // An invalid pattern surfaces here as a general Exception carrying only the
                // original message text.
                return Regex.IsMatch(expression, regularExpression, GetRegexOptions());
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error while evaluating evaluation scale rule. {0}", ex.Message));
            }
        }

        private static string[] GetValuesFromExpression(string expression, string regularExpression)
        {
            try
            {
                // Pieces between matches are returned, so splitting "1;2" on ";" gives "1" and
                // "2".
                return Regex.Split(expression, regularExpression, GetRegexOptions());
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error while getting the values from the evaluation scale rule. {0}", ex.Message));
            }
        }
    }
}
