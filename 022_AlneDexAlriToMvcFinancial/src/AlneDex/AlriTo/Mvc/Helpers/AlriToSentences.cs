/*
 * Supplies translatable messages for the financial sales-contract integration. Each property
 * builds a new TranslatorValueWrapper that pairs a dotted screen code with the Web scope and an
 * English default text. Keys and defaults are kept in private static strings, and every get
 * returns a fresh wrapper, so a caller that changes the one it receives does not affect others.
 */
using Fenlalio.CommonLibrary.MvcBase.Constructs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.AlriTo.Mvc.Helpers
{
    public static class AlriToSentences
    {
        static public class FinancialMessages
        {
            /// <summary>
            /// Each key follows the pattern
            /// AlriTo.Financial.FinancialMessages.&lt;PropertyName&gt;, so a new message keeps that
            /// prefix and uses its property name as the last segment.
            /// </summary>
            static private string _IntegrationSuccess = "AlriTo.Financial.FinancialMessages.IntegrationSuccess";
            static private string _IntegrationSuccess_DefaultValue = "Sales Contracts integrated successfully.";
            /// <summary>
            /// ScreenCode is the translator lookup key, while DefaultValue wraps the English
            /// sentence from the matching _DefaultValue field.
            /// </summary>
            static public TranslatorValueWrapper IntegrationSuccess { get { return new TranslatorValueWrapper { ScreenCode = _IntegrationSuccess, ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper(_IntegrationSuccess_DefaultValue) }; } }

            static private string _IntegrationError = "AlriTo.Financial.FinancialMessages.IntegrationError";
            static private string _IntegrationError_DefaultValue ="Sales Contracts where not integrated.";
            static public TranslatorValueWrapper IntegrationError { get { return new TranslatorValueWrapper { ScreenCode = _IntegrationError, ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper(_IntegrationError_DefaultValue) }; } }

            static private string _IntegrationNoneSelected = "AlriTo.Financial.FinancialMessages.IntegrationNoneSelected";
            static private string _IntegrationNoneSelected_DefaultValue ="Please select a Sales Contract to integrate.";
            static public TranslatorValueWrapper IntegrationNoneSelected { get { return new TranslatorValueWrapper { ScreenCode = _IntegrationNoneSelected, ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper(_IntegrationNoneSelected_DefaultValue) }; } }

        }
    }
}
