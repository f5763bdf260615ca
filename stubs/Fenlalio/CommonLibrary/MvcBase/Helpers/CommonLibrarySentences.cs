// Stand-in for the maker's framework: the framework's own sentences (CommonLibrarySentences.CommonMessages ...),
// translated by their screen codes; with no translation, the default text.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class CommonLibrarySentences
    {
        // The scope of the framework's sentences that add context to a value (part 024's comparative evaluation grid: an inactive
        // company's suffix).
        public const SentenceTypeDataContract ContextInformation = SentenceTypeDataContract.Context;

        public static class CommonMessages
        {
            // The word before a task's number (part 024's workflow view: "Task 1:").
            public static TranslatorValueWrapper Task => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.Task", ScopeCode = SentenceTypeDataContract.ServiceData, DefaultValue = new StringValueWrapper("Task") };

            // The trust seal of a company (part 024's business item line map shows it beside a supplier that holds it).
            public static TranslatorValueWrapper FenlalioTrust => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.FenlalioTrust", ScopeCode = SentenceTypeDataContract.Control, DefaultValue = new StringValueWrapper("Fenlalio Trust") };

            // The link to a receipt (followed by its document's reference).
            public static TranslatorValueWrapper SeeReceipt => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.SeeReceipt", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("See receipt") };

            // {0}: the fewest characters a quick search takes (CommonSettings.SimpleSearchMinCharacters).
            public static TranslatorValueWrapper SimpleSearchMinCharacters => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.SimpleSearchMinCharacters", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("Please enter at least {0} characters to search.") };

            // {0}: the name of the date parameter of a report left blank.
            public static TranslatorValueWrapper ReportingParametersEditPrintDateValidation => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.ReportingParametersEditPrintDateValidation", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("Please fill in the date {0}.") };

            public static TranslatorValueWrapper ReportingParametersEditPrintTypeSelection => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.ReportingParametersEditPrintTypeSelection", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("Please choose the format to export the report to.") };

            // {0}: the language whose template body is empty (the email template edit).
            public static TranslatorValueWrapper EmailTemplateContentEmpty => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.EmailTemplateContentEmpty", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("Please fill in the body of the template for the language {0}.") };

            // {0}: the language whose title or body of the email content is empty (the email content edit).
            public static TranslatorValueWrapper EmailContentTitleEmpty => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.EmailContentTitleEmpty", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("Please fill in the title of the content for the language {0}.") };

            public static TranslatorValueWrapper EmailContentBodyEmpty => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.EmailContentBodyEmpty", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("Please fill in the body of the content for the language {0}.") };

            public static TranslatorValueWrapper EmailContentAlreadyExists => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.EmailContentAlreadyExists", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("An email content with this name already exists.") };

            // A file the archive did not store (the companies management's import configuration).
            public static TranslatorValueWrapper ArchiveStoringFileError => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.ArchiveStoringFileError", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("The file could not be stored in the archive.") };

            public static TranslatorValueWrapper EmailTemplateAlreadyExists => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.EmailTemplateAlreadyExists", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("An email template with this name already exists.") };

            // The sample e-mail dialog's notice once the sample is sent (its text answers the sentence's code).
            // The contract notice management's advanced search: the company and procedure fields' labels and place holders (their texts
            // answer the sentences' codes).
            public static TranslatorValueWrapper CompanyDataAdvancedSearchLabel => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.CompanyDataAdvancedSearchLabel", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.CompanyDataAdvancedSearchLabel") };

            public static TranslatorValueWrapper CompanyDataAdvancedSearchPlaceHolder => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.CompanyDataAdvancedSearchPlaceHolder", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.CompanyDataAdvancedSearchPlaceHolder") };

            public static TranslatorValueWrapper ProcedureDataAdvancedSearchLabel => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.ProcedureDataAdvancedSearchLabel", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.ProcedureDataAdvancedSearchLabel") };

            public static TranslatorValueWrapper ProcedureDataAdvancedSearchPlaceHolder => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.ProcedureDataAdvancedSearchPlaceHolder", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.ProcedureDataAdvancedSearchPlaceHolder") };

            public static TranslatorValueWrapper SampleEmailSuccess => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.SampleEmailSuccess", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.SampleEmailSuccess") };

            // A supplier's message about a procedure that is cancelled, refused (its text answers the sentence's code).
            public static TranslatorValueWrapper MessageDisplayProcedureCancelled => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.MessageDisplayProcedureCancelled", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.MessageDisplayProcedureCancelled") };

            // A supplier's message about a procedure past its clarification deadlines, refused (its text answers the sentence's code).
            public static TranslatorValueWrapper ClarificationDueDateFinish => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.ClarificationDueDateFinish", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.ClarificationDueDateFinish") };

            // The message edit screen asked to send with no message (its text answers the sentence's code).
            public static TranslatorValueWrapper MessageEditNoMessage => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.MessageEditNoMessage", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.MessageEditNoMessage") };

            // The message edit screen: the message is sent (its text answers the sentence's code).
            public static TranslatorValueWrapper MessageEditSent => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.MessageEditSent", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.MessageEditSent") };

            // The message edit screen: the messages service did not send the message (its text answers the sentence's code).
            public static TranslatorValueWrapper MessageEditNotSent => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.MessageEditNotSent", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.MessageEditNotSent") };

            // {0}: the fewest characters the company data criterion of a search takes.
            public static TranslatorValueWrapper CompanyDataMinCharacters => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.CompanyDataMinCharacters", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("Please enter at least {0} characters of the company data to search.") };

            // {0}: the fewest characters the procedure data criterion of a search takes.
            public static TranslatorValueWrapper ProcedureDataMinCharacters => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.ProcedureDataMinCharacters", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("Please enter at least {0} characters of the procedure data to search.") };

            // The opportunity detail's notice of a company with no finished evaluation (its text answers the sentence's code).
            public static TranslatorValueWrapper NoEvaluationsCreated => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.NoEvaluationsCreated", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.NoEvaluationsCreated") };

            // The general error of a failed service call (part 024's invite more suppliers dialog, when the service gives no answer; its text
            // answers the sentence's code).
            public static TranslatorValueWrapper ErrorPageErrorCodeGeneral => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.CommonMessages.ErrorPageErrorCodeGeneral", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.CommonMessages.ErrorPageErrorCodeGeneral") };
        }

        public static class MessagesMessages
        {
            // The notice that the company's timestamps do not cover a submission, and the link text to buy more (their texts answer
            // the sentences' codes).
            public static TranslatorValueWrapper TimestampsBalanceBuyMessage => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.MessagesMessages.TimestampsBalanceBuyMessage", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.MessagesMessages.TimestampsBalanceBuyMessage") };
            public static TranslatorValueWrapper TimestampsBalanceBuyMessageHere => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.MessagesMessages.TimestampsBalanceBuyMessageHere", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.MessagesMessages.TimestampsBalanceBuyMessageHere") };

            // A message whose text held characters it may not carry (they are taken out; its text answers the sentence's code).
            public static TranslatorValueWrapper MessageHasSpecialCharacters => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.MessagesMessages.MessageHasSpecialCharacters", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.MessagesMessages.MessageHasSpecialCharacters") };

            // The award edit's company documents dialog confirmed with no document selected (its text answers the sentence's code).
            public static TranslatorValueWrapper AddCompanyDocumentSupportConfirmSelectionValidation => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.MessagesMessages.AddCompanyDocumentSupportConfirmSelectionValidation", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.MessagesMessages.AddCompanyDocumentSupportConfirmSelectionValidation") };
        }

        public static class DocumentsMessages
        {
            // The title of an error dialog (part 024's plan management; its text answers the sentence's code).
            public static TranslatorValueWrapper ErrorDialogTitle => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.ErrorDialogTitle", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.ErrorDialogTitle") };

            // The notice of a download of all the documents when each of them is confidential (its text answers the sentence's code).
            public static TranslatorValueWrapper AllDocumentsAreConfidential => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.AllDocumentsAreConfidential", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.AllDocumentsAreConfidential") };

            // The notice of a download asked with no document selected (its text answers the sentence's code).
            public static TranslatorValueWrapper DocumentSelectionValidation => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.DocumentSelectionValidation", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.DocumentSelectionValidation") };

            // The notice of documents uploaded (its text answers the sentence's code).
            public static TranslatorValueWrapper DocumentUploadFileSuccess => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.DocumentUploadFileSuccess", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.DocumentUploadFileSuccess") };

            // The notice of documents uploaded that were to be signed and are not (its text answers the sentence's code).
            public static TranslatorValueWrapper DocumentsPendingSignature => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.DocumentsPendingSignature", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.DocumentsPendingSignature") };

            // The notice of a document that its list already holds (its text answers the sentence's code).
            public static TranslatorValueWrapper DocumentAlreadyAdded => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.DocumentAlreadyAdded", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.DocumentAlreadyAdded") };

            // The opportunity detail's notices of a reply's documents that cannot be downloaded, and of a reply with no envelope
            // (their texts answer the sentences' codes).
            public static TranslatorValueWrapper DocumentUnavailable => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.DocumentUnavailable", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.DocumentUnavailable") };

            public static TranslatorValueWrapper DocumentNotFound => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.DocumentNotFound", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.DocumentNotFound") };

            // Part 024's request contract documents: the refusal of an upload to a request past its draft (but to its amendment), and the
            // notice of documents signed (their texts answer the sentences' codes).
            public static TranslatorValueWrapper ErrorUploadDocAfterPublishRequest => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.ErrorUploadDocAfterPublishRequest", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.ErrorUploadDocAfterPublishRequest") };

            public static TranslatorValueWrapper DocumentSignSuccess => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.DocumentSignSuccess", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.DocumentSignSuccess") };

            // Part 024's reply envelope: the notices of a signing that failed, of a signature removed and of one not removed (their texts
            // answer the sentences' codes).
            public static TranslatorValueWrapper SigningFailed => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.SigningFailed", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.SigningFailed") };

            public static TranslatorValueWrapper SignatureRemovedSuccessfully => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.SignatureRemovedSuccessfully", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.SignatureRemovedSuccessfully") };

            public static TranslatorValueWrapper SignatureNotRemoved => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.SignatureNotRemoved", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.SignatureNotRemoved") };
            // Part 024's procedure reply edit: the notice of a reply whose documents' signatures are not all valid (its text is not in the first commit).
            public static TranslatorValueWrapper InvalidSignatures => new TranslatorValueWrapper { ScreenCode = "CommonLibrary.DocumentsMessages.InvalidSignatures", ScopeCode = SentenceTypeDataContract.Web, DefaultValue = new StringValueWrapper("CommonLibrary.DocumentsMessages.InvalidSignatures") };
        }
    }
}
