// Stand-in for the product's own code: the business-line translator wrappers that the procedure cancelation after publication's model
// (src/Tendering/Models/CancelProcedureRequestAfterPublishModel.cs) reads its message's scope from. Only the member it reads: the scope
// of the business-line sentences (the scope the part's other business-line sentences are given, SentenceScopeCode.MvcBLSentence).
namespace AlneDex.BLTemplate.Mvc
{
    public static class BLTemplateTranslatorWrappers
    {
        /// <summary>The message shown when the terms and conditions of a cancelation are not accepted.</summary>
        public static class ProcedureRequestCancelTermsConditionsNotAcceptedErrorMessage
        {
            public const int ScopeCode = (int)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence;
        }
    }
}
