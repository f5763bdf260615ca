/*
 * Pairs of string fields for payment-map and contract messages: each key is a dotted path, and the
 * field with the same name plus the suffix _DefaultValue holds the English text for that key.
 * Every key follows the pattern "Guaranting.Contracts.<nested class>.<field name>", so the nested
 * class and field names give the key. The fields are grouped by the screen area their text refers
 * to. Code that needs a message reads the key and its default directly from these static fields.
 */
namespace AlneDex.Guaranting.Entities.Helpers
{
    public static class GuarantingSentences
    {
        /// <summary>
        /// Keys under "Guaranting.Contracts.PaymentMapsMessages" cover exporting, signing, sending
        /// for approval, sending for payment, rejecting, and choosing a buyer company.
        /// </summary>
        public static class PaymentMapsMessages
        {
            /// <summary>
            /// When adding an entry, keep the key's last segment equal to the field name and put
            /// the matching _DefaultValue field directly below it, as every pair in this class
            /// does.
            /// </summary>
            public static string NoPaymentMapsReady = "Guaranting.Contracts.PaymentMapsMessages.NoPaymentMapsReady";
            public static string NoPaymentMapsReady_DefaultValue = @"There are no payment maps ready to export at the moment.";

            /// <summary>
            /// The sign, approval and payment messages sit together, with each key directly
            /// followed by its default text.
            /// </summary>
            public static string PaymentMapSignedSuccessfully = "Guaranting.Contracts.PaymentMapsMessages.PaymentMapSignedSuccessfully";
            public static string PaymentMapSignedSuccessfully_DefaultValue = @"Payment Map signed successfully!";
            public static string PaymentMapSentToApproval = "Guaranting.Contracts.PaymentMapsMessages.PaymentMapSentToApproval";
            public static string PaymentMapSentToApproval_DefaultValue = @"Payment Map sent for approval.";
            public static string PaymentMapSentForPaymentSuccess = "Guaranting.Contracts.PaymentMapsMessages.PaymentMapSentForPaymentSuccess";
            public static string PaymentMapSentForPaymentSuccess_DefaultValue = @"Payment Map sent for payment successfully!";

            public static string PaymentMapRejectedSuccess = "Guaranting.Contracts.PaymentMapsMessages.PaymentMapRejectedSuccess";
            public static string PaymentMapRejectedSuccess_DefaultValue = @"Payment Map rejected successfully!";

            /// <summary>
            /// The default text here is an instruction to the user rather than a result, unlike the
            /// success messages above it.
            /// </summary>
            public static string PleaseSelectBuyerCompany = "Guaranting.Contracts.PaymentMapsMessages.PleaseSelectBuyerCompany";
            public static string PleaseSelectBuyerCompany_DefaultValue = @"Please select a Buyer Company.";
        }

        /// <summary>
        /// Keys under "Guaranting.Contracts.ContractsMessages", where five import entries share the
        /// prefix ImportFinancialDocumentsFromDORNEFENImport and differ only in their suffix:
        /// Success, FileTypeValidation, Error, SelectionValidation and GeneralError.
        /// </summary>
        public static class ContractsMessages
        {
            public static string ImportFinancialDocumentsFromDORNEFENImportSuccess = "Guaranting.Contracts.ContractsMessages.ImportFinancialDocumentsFromDORNEFENImportSuccess";
            public static string ImportFinancialDocumentsFromDORNEFENImportSuccess_DefaultValue = @"Financial Documents imported sucessfully.";

            public static string ImportFinancialDocumentsFromDORNEFENImportFileTypeValidation = "Guaranting.Contracts.ContractsMessages.ImportFinancialDocumentsFromDORNEFENImportFileTypeValidation";
            /// <summary>
            /// The default text names .xml as the only accepted extension, so it has to change if
            /// the accepted file type changes.
            /// </summary>
            public static string ImportFinancialDocumentsFromDORNEFENImportFileTypeValidation_DefaultValue = @"The file type you are trying to import is not supported. The file extension must be .xml";

            public static string ImportFinancialDocumentsFromDORNEFENImportError = "Guaranting.Contracts.ContractsMessages.ImportFinancialDocumentsFromDORNEFENImportError";
            public static string ImportFinancialDocumentsFromDORNEFENImportError_DefaultValue = @"The file selected to import has errors.";

            public static string ImportFinancialDocumentsFromDORNEFENImportSelectionValidation = "Guaranting.Contracts.ContractsMessages.ImportFinancialDocumentsFromDORNEFENImportSelectionValidation";
            public static string ImportFinancialDocumentsFromDORNEFENImportSelectionValidation_DefaultValue = @"Please select file to import.";

            public static string ImportFinancialDocumentsFromDORNEFENImportGeneralError = "Guaranting.Contracts.ContractsMessages.ImportFinancialDocumentsFromDORNEFENImportGeneralError";
            public static string ImportFinancialDocumentsFromDORNEFENImportGeneralError_DefaultValue = @"An error has occurred during the import";

            public static string FinancialDocumentDatePaymentDate = "Guaranting.Contracts.ContractsMessages.FinancialDocumentDatePaymentDate";
            /// <summary>
            /// The default text ends with a colon and a space, so a value appended straight after
            /// it is separated by one space; trimming this text would join the label to the value.
            /// </summary>
            public static string FinancialDocumentDatePaymentDate_DefaultValue = @"Payment Date: ";

            public static string PaymentResumeTotalTotal = "Guaranting.Contracts.ContractsMessages.PaymentResumeTotalTotal";
            /// <summary>
            /// Unlike the Payment Date text above, this one ends at the colon with no trailing
            /// space.
            /// </summary>
            public static string PaymentResumeTotalTotal_DefaultValue = @"Total:";

            /// <summary>
            /// This is the only entry in this class that reports a save rather than an import or a
            /// label.
            /// </summary>
            public static string SupplierGuarantingContractSavedSuccess = "Guaranting.Contracts.ContractsMessages.SupplierGuarantingContractSavedSuccess";
            public static string SupplierGuarantingContractSavedSuccess_DefaultValue = @"Supplier Guaranting Contract saved successfuly!";
        }
    }
}
