// Stand-in for the product's own code: the translatable sentences the marketplace screens share (the names of the values an
// evaluation formula reads ...): each a screen code with its English default, translated by the translator when one answers.
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class MarketplaceSentences
    {
        // The approval workflows' messages (part 024's procedure profile team edit).
        public static class WorkflowMessages
        {
            public static TranslatorValueWrapper ApprovalWorkflowEditMissingTasks => Sentence("ApprovalWorkflowEditMissingTasks", "The approval workflow has no tasks.");

            public static TranslatorValueWrapper ApprovalWorkflowIsEditableValidation => Sentence("ApprovalWorkflowIsEditableValidation", "The approval workflow is in use and cannot be changed.");

            public static TranslatorValueWrapper CurrentModelVersionNumberOutdated => Sentence("CurrentModelVersionNumberOutdated", "The team was changed by another user meanwhile; open it again.");

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Workflow.WorkflowMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }

        // The external integrations' messages (part 024's procedure edit: the SIIF budget authorization asked for, removed, refused).
        // Their text is in no part: no default is given, so without the translator each reads as its screen code.
        public static class ExternalIntegrationMessages
        {
            public static TranslatorValueWrapper AuthorizationRequestError => Sentence("AuthorizationRequestError", null);

            public static TranslatorValueWrapper AuthorizationRemovalSuccess => Sentence("AuthorizationRemovalSuccess", null);

            public static TranslatorValueWrapper AuthorizationRequested => Sentence("AuthorizationRequested", null);

            public static TranslatorValueWrapper AuthorizationRequestSuccess => Sentence("AuthorizationRequestSuccess", null);

            public static TranslatorValueWrapper AuthorizationRequestErrorMainCategoryNotFilled => Sentence("AuthorizationRequestErrorMainCategoryNotFilled", null);

            public static TranslatorValueWrapper AuthorizationRequestErrorBasePriceNotFilled => Sentence("AuthorizationRequestErrorBasePriceNotFilled", null);

            public static TranslatorValueWrapper AuthorizationRequestErrorBasePriceEqualsZero => Sentence("AuthorizationRequestErrorBasePriceEqualsZero", null);

            public static TranslatorValueWrapper AuthorizationRemovalError => Sentence("AuthorizationRemovalError", null);

            public static TranslatorValueWrapper AuthorizationServicecallSuccess => Sentence("AuthorizationServicecallSuccess", null);

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.ExternalIntegration.ExternalIntegrationMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }

        // The tendering screens' messages (part 024's interested suppliers list and opportunity budget, when the archive fails to store
        // the file they print).
        public static class TenderingMessages
        {
            // The asynchronous request under way (part 024's procedure edit); its text is in no part.
            public static TranslatorValueWrapper AsyncRequestMessage => Sentence("AsyncRequestMessage", null);

            public static TranslatorValueWrapper ArchiveStoringFileGenericError => Sentence("ArchiveStoringFileGenericError", "The file could not be stored in the archive.");

            // A type of contract, and its justification, left empty where required (part 024's object classification change of an
            // amendment). Their text is in no part: no default is given, so without the translator each reads as its screen code.
            public static TranslatorValueWrapper TypeOfContractRequired => Sentence("TypeOfContractRequired", null);

            public static TranslatorValueWrapper JustificationTypeOfContractRequired => Sentence("JustificationTypeOfContractRequired", null);

            // No reply chosen when a comparative evaluation is created (part 024's comparative evaluation edit); its text is in no part.
            public static TranslatorValueWrapper ComaparativeEvaluationEditOneReplyMustBeSelected => Sentence("ComaparativeEvaluationEditOneReplyMustBeSelected", null);

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Tendering.TenderingMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }

        // The annual purchasing plans' messages (part 024's planned acquisitions search: the procedure type of an acquisition planned
        // under a framework agreement).
        public static class AnnualPurchasingPlanMessages
        {
            public static TranslatorValueWrapper SeleccionAbreviadaAcuerdoMarco => Sentence("SeleccionAbreviadaAcuerdoMarco", "Abbreviated selection by framework agreement");

            // The plan management's notice of a plan that is not there or that another user changed.
            public static TranslatorValueWrapper APPWasChangedByAnotherUser => Sentence("APPWasChangedByAnotherUser", "The annual purchasing plan was changed by another user.");

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.App.AnnualPurchasingPlanMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }

        // The tendering support dialogs' messages (part 024's lots import mode dialog: an import asked for with no mode chosen).
        public static class TenderingSupportMessages
        {
            // The lots' import failed (part 024's procedure edit); its text is in no part.
            public static TranslatorValueWrapper RequestImportLotsImportError => Sentence("RequestImportLotsImportError", null);

            public static TranslatorValueWrapper RequestImportLotsSelectMode => Sentence("RequestImportLotsSelectMode", "Select how the lots are to be imported.");

            // The lots' import menu of part 024's procedure edit (its title, its two entries) and the import's success; their texts are in no part.
            public static TranslatorValueWrapper RequestImportLotsUseExcel => Sentence("RequestImportLotsUseExcel", null);

            public static TranslatorValueWrapper RequestImportLotsDownloadTemplate => Sentence("RequestImportLotsDownloadTemplate", null);

            public static TranslatorValueWrapper RequestImportLotsImportLotsAndPrices => Sentence("RequestImportLotsImportLotsAndPrices", null);

            public static TranslatorValueWrapper RequestImportLotsImportSucess => Sentence("RequestImportLotsImportSucess", null);

            public static TranslatorValueWrapper ReplyEvaluationDeletedSuccessfully => Sentence("ReplyEvaluationDeletedSuccessfully", "The reply evaluation was deleted.");

            public static TranslatorValueWrapper ReplyEvaluationDeletedError => Sentence("ReplyEvaluationDeletedError", "The reply evaluation could not be deleted.");

            public static TranslatorValueWrapper ReplyEvaluationSelectionValidation => Sentence("ReplyEvaluationSelectionValidation", "Select a reply evaluation.");

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Tendering.TenderingSupportMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }

        public static class CommonMessages
        {
            public static TranslatorValueWrapper EvaluationSystemTENDER_VALUE => Sentence("EvaluationSystemTENDER_VALUE", "Tender Value");

            public static TranslatorValueWrapper EvaluationSystemANSWER_VALUE => Sentence("EvaluationSystemANSWER_VALUE", "Answer Value");

            public static TranslatorValueWrapper EvaluationSystemMAX_VALUE => Sentence("EvaluationSystemMAX_VALUE", "Maximum Value");

            public static TranslatorValueWrapper EvaluationSystemMIN_VALUE => Sentence("EvaluationSystemMIN_VALUE", "Minimum Value");

            // A team must be chosen (part 024's team change dialog of a buyer dossier).
            public static TranslatorValueWrapper TeamSelect => Sentence("TeamSelect", "Select a team.");

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Common.CommonMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }

        // The office screens' messages (part 024's bids assessment report, when an uploaded report template is stored).
        public static class OfficeMessages
        {
            public static TranslatorValueWrapper PDocPrintTemplateEditSaveSuccess => Sentence("PDocPrintTemplateEditSaveSuccess", "The print template was saved.");

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Office.OfficeMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }
        // The data sheets' messages (part 024's procedure reply edit: an advanced price list question imported from a file that is not
        // a spreadsheet, its text is not in the first commit: the default is its code; part 024's contract notice view, when the
        // advanced price list's questions cannot be exported).
        public static class DataSheetMessages
        {
            public static TranslatorValueWrapper ImportAdvancedPriceListQuestionFileExtensionError => new TranslatorValueWrapper
            {
                ScreenCode = "Marketplace.DataSheet.DataSheetMessages.ImportAdvancedPriceListQuestionFileExtensionError",
                ScopeCode = SentenceTypeDataContract.Global,
                DefaultValue = new StringValueWrapper("Marketplace.DataSheet.DataSheetMessages.ImportAdvancedPriceListQuestionFileExtensionError")
            };
            public static TranslatorValueWrapper ExportAdvancedPriceListQuestionSuccess => Sentence("ExportAdvancedPriceListQuestionSuccess", "Marketplace.DataSheet.DataSheetMessages.ExportAdvancedPriceListQuestionSuccess");

            public static TranslatorValueWrapper ExportAdvancedPriceListQuestionError => Sentence("ExportAdvancedPriceListQuestionError", "The advanced price list questions could not be exported.");

            // Shown while part 024's plan edit imports its acquisitions or needs.
            public static TranslatorValueWrapper Importing => Sentence("Importing", "Importing...");

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.DataSheet.DataSheetMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }

        // The companies' messages (part 024's contract notice view, opened by a user who belongs to no company).
        public static class CompaniesMessages
        {
            public static TranslatorValueWrapper CompanyMembershipRequiredForOpportuniyAccess => Sentence("CompanyMembershipRequiredForOpportuniyAccess", "You must belong to a company to access this opportunity.");

            private static TranslatorValueWrapper Sentence(string code, string defaultValue)
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Companies.CompaniesMessages." + code,
                    ScopeCode = SentenceTypeDataContract.Global,
                    DefaultValue = new StringValueWrapper(defaultValue)
                };
            }
        }
    }
}
