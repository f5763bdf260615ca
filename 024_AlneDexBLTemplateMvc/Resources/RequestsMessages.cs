// Stand-in for the part's own generated resources (not in the first commit): the texts of the RequestsMessages resource file, which
// the business-line sentences (src/Helpers/BusinessLineSentences.TenderingMessages_RequestWithSameReferenceExists.cs) read as a
// sentence's code and default text. The resource files and their translations are not in the first commit, so no text is known:
// as the framework's translator stand-in shows a sentence with no translation by its code, each member answers its own resource
// name. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Resources
{
    internal static class RequestsMessages
    {
        internal const string RaiseReplyStateChangeEventInAnalysis = nameof(RaiseReplyStateChangeEventInAnalysis);

        internal const string RaiseReplyStateChangeEventInAnalysisDescription = nameof(RaiseReplyStateChangeEventInAnalysisDescription);

        internal const string RaiseReplyStateChangeEventInAnalysisDescription_Code = nameof(RaiseReplyStateChangeEventInAnalysisDescription_Code);

        internal const string RaiseReplyStateChangeEventInAnalysis_Code = nameof(RaiseReplyStateChangeEventInAnalysis_Code);

        internal const string RaiseReplyStateChangeEventOpened = nameof(RaiseReplyStateChangeEventOpened);

        internal const string RaiseReplyStateChangeEventOpenedDescription = nameof(RaiseReplyStateChangeEventOpenedDescription);

        internal const string RaiseReplyStateChangeEventOpenedDescription_Code = nameof(RaiseReplyStateChangeEventOpenedDescription_Code);

        internal const string RaiseReplyStateChangeEventOpened_Code = nameof(RaiseReplyStateChangeEventOpened_Code);

        internal const string RaiseReplyStateChangeEventUnderNegotiation = nameof(RaiseReplyStateChangeEventUnderNegotiation);

        internal const string RaiseReplyStateChangeEventUnderNegotiation_Code = nameof(RaiseReplyStateChangeEventUnderNegotiation_Code);

        internal const string RaiseReplyStateChangeEventVisualized = nameof(RaiseReplyStateChangeEventVisualized);

        internal const string RaiseReplyStateChangeEventVisualizedDescription = nameof(RaiseReplyStateChangeEventVisualizedDescription);

        internal const string RaiseReplyStateChangeEventVisualizedDescription_Code = nameof(RaiseReplyStateChangeEventVisualizedDescription_Code);

        internal const string RaiseReplyStateChangeEventVisualized_Code = nameof(RaiseReplyStateChangeEventVisualized_Code);
    }
}
