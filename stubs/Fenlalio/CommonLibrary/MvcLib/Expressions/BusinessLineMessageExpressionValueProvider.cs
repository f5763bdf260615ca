// Stand-in for the maker's framework: the text of a business line's message named by its text (part 024's procedure edit's feedback
// icons): its sentence in the request's language, else the text itself.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;
    using Fenlalio.Translator.Services.Contracts.Core;

    [Serializable]
    public class BusinessLineMessageExpressionValueProvider : ExpressionValueProvider
    {
        public override string GetValue(string expression)
        {
            return TranslatorManager.GetSentenceValue(expression, SentenceTypeDataContract.Default, expression);
        }
    }
}
