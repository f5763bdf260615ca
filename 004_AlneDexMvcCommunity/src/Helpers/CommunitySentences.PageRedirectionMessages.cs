/*
 * Holds user-facing sentences as pairs of private static strings, grouped into nested static
 * classes of CommunitySentences: one string is a lookup key and the other is English default text.
 * Public read-only properties turn one pair into a TranslatorValueWrapper. Its ScreenCode is the
 * key, its ScopeCode is SentenceTypeDataContract.Message, and its DefaultValue wraps the text in a
 * StringValueWrapper. Each property read builds a new wrapper, so nothing is cached and callers
 * share only the underlying strings. The key string, not the C# member name, ties a sentence to
 * its translations; each key starts with "Community.Tendering.", then the nested class name and
 * the sentence name.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>Error message when the invalid parameters when executing a procedure</summary>
            private static string _ContractManagementInvalidParameters = "Community.Tendering.TenderingMessages.ContractManagementInvalidParameters";
            /// <summary>
            /// Each key field in TenderingMessages is followed directly by a field with the same
            /// name plus "_DefaultValue". Each key is "Community.Tendering.TenderingMessages." plus
            /// the field name without its leading underscore. Adding a sentence therefore means
            /// adding both lines with matching names, and keeping the key text in step with the
            /// field name.
            /// </summary>
            private static string _ContractManagementInvalidParameters_DefaultValue = "Invalid Parameters";
            /// <summary>message shown the Opportunity Widget Configuration is created</summary>
            private static string _CreationOpWidgetConfSuccess = "Community.Tendering.TenderingMessages.CreationOpWidgetConfSuccess";
            /// <summary>
            /// These fields are private and static but not readonly. Only code inside
            /// TenderingMessages can read them. An assignment made there would change the key or
            /// text for every later reader for the rest of the process, not just for one request.
            /// </summary>
            private static string _CreationOpWidgetConfSuccess_DefaultValue = "Opportunity Widget Configuration Successfully created.";
            /// <summary>message shown the Opportunity Widget Configuration is updated</summary>
            private static string _UpdatedOpWidgetConfSuccess = "Community.Tendering.TenderingMessages.UpdatedOpWidgetConfSuccess";
            /// <summary>
            /// Creation and update have separate keys even though the wording differs by one word,
            /// so each can be translated on its own. Merging them into one key would force both
            /// screens to share one translation.
            /// </summary>
            private static string _UpdatedOpWidgetConfSuccess_DefaultValue = "Opportunity Widget Configuration Successfully updated.";
            /// <summary>warning message that appears when it is needed to update Opportunity Widget Configuration</summary>
            private static string _UpdateOpportunityWidgetConfigurationWarningMessage = "Community.Tendering.TenderingMessages.UpdateOpportunityWidgetConfigurationWarningMessage";
            /// <summary>
            /// Renaming this field does not change the sentence's identity, because the key string
            /// does. Editing the key string changes it, and any translation stored under the old
            /// key no longer matches.
            /// </summary>
            private static string _UpdateOpportunityWidgetConfigurationWarningMessage_DefaultValue = "Update Opportunity Widget Configuration warning message";
            /// <summary>
            /// From here most pairs have no summary comment. The key and its default text are the
            /// only record of what the sentence says, so reading the _DefaultValue line is the
            /// quickest way to tell entries apart.
            /// </summary>
            private static string _NoContractNoticeAvailable = "Community.Tendering.TenderingMessages.NoContractNoticeAvailable";
            private static string _NoContractNoticeAvailable_DefaultValue = "No contract notice available...";
            private static string _WidgetInformationMandatory = "Community.Tendering.TenderingMessages.WidgetInformationMandatory";
            /// <summary>
            /// The text states an "at least one" rule, but nothing in this class counts selections.
            /// It only supplies wording, so the rule itself has to be kept elsewhere and this text
            /// kept in step with it.
            /// </summary>
            private static string _WidgetInformationMandatory_DefaultValue = "It is mandatory to select at least one information to be visible in the widget.";
            /// <summary>error message for when one tries to activate more then one company register configuration for the same portal</summary>
            private static string _OnlyOneCompanyRegistryConfigPerPortal = "Community.Tendering.TenderingMessages.OnlyOneCompanyRegistryConfigPerPortal";
            /// <summary>
            /// This is the error text for the one-active-configuration-per-portal rule described in
            /// the summary above. Like every entry here it is plain text; the default wording is
            /// stored exactly as written, spelling included, and is shown as is wherever the
            /// default is used.
            /// </summary>
            private static string _OnlyOneCompanyRegistryConfigPerPortal_DefaultValue = "Only one configuration per portal can be choosen for activation.";
            private static string _SaveCompanyRegistryFieldSucess = "Community.Tendering.TenderingMessages.SaveCompanyRegistryFieldSucess";
            /// <summary>
            /// Several keys here contain the spelling "Sucess". A key must match character for
            /// character wherever translations are stored, so correcting the spelling in the string
            /// alone would separate the sentence from its existing translations.
            /// </summary>
            private static string _SaveCompanyRegistryFieldSucess_DefaultValue = "Company registry field save sucess";
            private static string _RemoveFieldMessage1 = "Community.Tendering.TenderingMessages.RemoveFieldMessage1";
            /// <summary>
            /// Message 1 carries the mandatory-field warning, which says the field must be added in
            /// another region. Message 2 is the plain confirmation. Both end in a question, so they
            /// read as prompts awaiting a yes or no, unlike the RemoveFieldSucess text below, which
            /// reports a finished action.
            /// </summary>
            private static string _RemoveFieldMessage1_DefaultValue = "This is a mandatory field. If you want to remove this field it must be added in another region. Are you sure that you want to remove this field?";
            private static string _RemoveFieldMessage2 = "Community.Tendering.TenderingMessages.RemoveFieldMessage2";
            private static string _RemoveFieldMessage2_DefaultValue = "Are you sure you want to remove this field?";
            private static string _RemoveFieldSucess = "Community.Tendering.TenderingMessages.RemoveFieldSucess";
            private static string _RemoveFieldSucess_DefaultValue = "The field was removed successufully";
            private static string _RemoveFieldGroupMessage1 = "Community.Tendering.TenderingMessages.RemoveFieldGroupMessage1";
            /// <summary>
            /// The region pair follows the same split as the field pair. Message 1 covers a region
            /// that has a mandatory field. Message 2 covers a region whose fields will all be
            /// removed with it, so it warns of a cascading removal rather than a single one.
            /// </summary>
            private static string _RemoveFieldGroupMessage1_DefaultValue = "The region as mandatory field. If you remove this region you must add mandatory fields in another region. Are you sure that you want to remove this region?";
            private static string _RemoveFieldGroupMessage2 = "Community.Tendering.TenderingMessages.RemoveFieldGroupMessage2";
            private static string _RemoveFieldGroupMessage2_DefaultValue = "This region has fields. If you remove this region all the fields will be removed. Are you sure that you want to remove this region?";
            private static string _RemoveFieldGroupSucess = "Community.Tendering.TenderingMessages.RemoveFieldGroupSucess";
            private static string _RemoveFieldGroupSucess_DefaultValue = "The region was removed successufully";
            private static string _RemoveFieldHasCompanyAttributeWarning = "Community.Tendering.TenderingMessages.RemoveFieldHasCompanyAttributeWarning";
            /// <summary>
            /// This is a refusal, not a confirmation. It tells the user that the removal did not
            /// happen because company registries still use the field.
            /// </summary>
            private static string _RemoveFieldHasCompanyAttributeWarning_DefaultValue = "The selected field cannot be removed because there are company registry with this field.";
            private static string _SaveFieldsWarning = "Community.Tendering.TenderingMessages.SaveFieldsWarning";
            private static string _SaveFieldsWarning_DefaultValue = "There are mandatory fields that need to be added";
            private static string _SaveConfigurationSucess = "Community.Tendering.TenderingMessages.SaveConfigurationSucess";
            private static string _SaveConfigurationSucess_DefaultValue = "The company registry configuration was saved successfully.";
            private static string _CodeReferenceDataExist = "Community.Tendering.TenderingMessages.CodeReferenceDataExist";
            /// <summary>
            /// The text tells the user to change a code that already exists. It implies a
            /// uniqueness rule on codes that this class does not check itself.
            /// </summary>
            private static string _CodeReferenceDataExist_DefaultValue = "Code already exist. Please, change it and try again.";
            private static string _InvalidFileSizeMin = "Community.Tendering.TenderingMessages.InvalidFileSizeMin";
            /// <summary>
            /// Both file-size texts state their limits only as wording. No code here compares a
            /// size with them, so any enforced limit and this wording have to be kept in step by
            /// hand.
            /// </summary>
            private static string _InvalidFileSizeMin_DefaultValue = "File size cannot be equal to 0.";
            private static string _MaximumFileSizeMax = "Community.Tendering.TenderingMessages.MaximumFileSizeMax";
            private static string _MaximumFileSizeMax_DefaultValue = "The maximum size allowed is 1.000.000MB.";
            private static string _SendPublishedProcedureInterestedListToContractNoticeError = "Community.Tendering.TenderingMessages.SendPublishedProcedureInterestedListToContractNoticeError";
            /// <summary>
            /// Two texts cover the same publishing step. The first reports a failure. The second,
            /// below, asks the user to wait because interests are still being processed, so it
            /// signals a retry later rather than an error.
            /// </summary>
            private static string _SendPublishedProcedureInterestedListToContractNoticeError_DefaultValue = "An error has ocurred when trying to publish the interested list.";
            private static string _SendPublishedProcedureInterestedListToContractNoticeStillBusinessEventsToProcess = "Community.Tendering.TenderingMessages.SendPublishedProcedureInterestedListToContractNoticeStillBusinessEventsToProcess";
            private static string _SendPublishedProcedureInterestedListToContractNoticeStillBusinessEventsToProcess_DefaultValue = "There are still interests to process, please wait a moment";
            private static string _InactiveItemsActivated = "Community.Tendering.TenderingMessages.InactiveItemsActivated";
            /// <summary>
            /// The two activation texts mirror each other. Activation accepts only inactive items
            /// and inactivation accepts only active items, so a selection that mixes both states
            /// matches neither rule.
            /// </summary>
            private static string _InactiveItemsActivated_DefaultValue = "Only inactive items can be selected to be activated";
            private static string _ActiveItemsInactivated = "Community.Tendering.TenderingMessages.ActiveItemsInactivated";
            private static string _ActiveItemsInactivated_DefaultValue = "Only active items can be selected to be inactivated";
            /// <summary>Label to use when row was not selected and the action cannot be executed.</summary>
            private static string _NotSelectedItems = "Community.Tendering.TenderingMessages.NotSelectedItems";
            private static string _NotSelectedItems_DefaultValue = "Please select an item.";
            private static string _AlertConfigurationSaveSuccess = "Community.Tendering.TenderingMessages.AlertConfigurationSaveSuccess";
            /// <summary>
            /// The text of AssociationDeleteSuccess, below, asks for at least one selection rather
            /// than reporting success. Go by the default text when choosing which key to raise.
            /// </summary>
            private static string _AlertConfigurationSaveSuccess_DefaultValue = "Alert Configuration saved with success.";
            private static string _AssociationDeleteSuccess = "Community.Tendering.TenderingMessages.AssociationDeleteSuccess";
            private static string _AssociationDeleteSuccess_DefaultValue = "At least one association must be selected!";
            private static string _TitleUserImageUploader = "Community.Tendering.TenderingMessages.TitleUserImageUploader";
            private static string _TitleUserImageUploader_DefaultValue = "Edit Photo";
            private static string _MandatoryFieldMessage = "Community.Tendering.TenderingMessages.MandatoryFieldMessage";
            /// <summary>
            /// The default text is the fragment "is mandatory", with no subject and a lowercase
            /// start. It only reads as a sentence when some label, such as a field name, is placed
            /// before it, for example "Email is mandatory".
            /// </summary>
            private static string _MandatoryFieldMessage_DefaultValue = "is mandatory";
            private static string _InvalidEmailMessage = "Community.Tendering.TenderingMessages.InvalidEmailMessage";
            private static string _InvalidEmailMessage_DefaultValue = "This is not a valid e-mail address";
            private static string _InvalidUserNameMessage = "Community.Tendering.TenderingMessages.InvalidUserNameMessage";
            private static string _InvalidUserNameMessage_DefaultValue = "This is not a valid user name";
            private static string _EmailsDontMatchMessage = "Community.Tendering.TenderingMessages.EmailsDontMatchMessage";
            /// <summary>
            /// The account-form texts below each name one failed check: email format, email
            /// confirmation mismatch, phone format, an email already registered, a username already
            /// taken, password requirements, and password confirmation. Each has its own key, so
            /// screens can translate them independently.
            /// </summary>
            private static string _EmailsDontMatchMessage_DefaultValue = "E-mail and e-mail validation don't match";
            private static string _InvalidPhoneNumberMessage = "Community.Tendering.TenderingMessages.InvalidPhoneNumberMessage";
            private static string _InvalidPhoneNumberMessage_DefaultValue = "This is not a valid Phone Number";
            private static string _AlreadyRegisteredEmailMessage = "Community.Tendering.TenderingMessages.AlreadyRegisteredEmailMessage";
            private static string _AlreadyRegisteredEmailMessage_DefaultValue = "This e-mail is already registered";
            private static string _ThisUsernameIsAlreadyTaken = "Community.Tendering.TenderingMessages.ThisUsernameIsAlreadyTaken";
            private static string _ThisUsernameIsAlreadyTaken_DefaultValue = "This username is already taken";
            private static string _InvalidPasswordMessage = "Community.Tendering.TenderingMessages.InvalidPasswordMessage";
            private static string _InvalidPasswordMessage_DefaultValue = "The password you selected doesn’t meet the requirements";
            private static string _PasswordDontMatchMessage = "Community.Tendering.TenderingMessages.PasswordDontMatchMessage";
            private static string _PasswordDontMatchMessage_DefaultValue = "Password and Confirm password don't match";
            private static string _ConfirmPasswordIsMandatory = "Community.Tendering.TenderingMessages.ConfirmPasswordIsMandatory";
            private static string _ConfirmPasswordIsMandatory_DefaultValue = "Confirm password is mandatory";
            private static string _PasswordAndConfirmPasswordAreMandatory = "Community.Tendering.TenderingMessages.PasswordAndConfirmPasswordAreMandatory";
            private static string _PasswordAndConfirmPasswordAreMandatory_DefaultValue = "Password and Confirm are mandatory";
            private static string _YourFirstAndLastNameIsMandatory = "Community.Tendering.TenderingMessages.YourFirstAndLastNameIsMandatory";
            private static string _YourFirstAndLastNameIsMandatory_DefaultValue = "Your First and Last Name is mandatory";
            private static string _SIIFInformationPCICodeMandatory = "Community.Tendering.TenderingMessages.SIIFInformationPCICodeMandatory";
            /// <summary>
            /// These two entries have the same default text but different keys, so they can be
            /// translated differently. Changing one leaves the other as it is; the same holds for
            /// the two Yes/No pairs further down.
            /// </summary>
            private static string _SIIFInformationPCICodeMandatory_DefaultValue = "PCI Code is required.";
            private static string _SGRPCICodeMandatory = "Community.Tendering.TenderingMessages.SGRPCICodeMandatory";
            private static string _SGRPCICodeMandatory_DefaultValue = "PCI Code is required.";
            private static string _HolidaySaveSuccess = "Community.Tendering.TenderingMessages.HolidaySaveSuccess";
            private static string _HolidaySaveSuccess_DefaultValue = "Holiday Saved Successfuly";
            private static string _NoAppointments = "Community.Tendering.TenderingMessages.NoAppointments";
            private static string _NoAppointments_DefaultValue = "No holiday appointments.";
            private static string _HolidaySamePublicHolidayId = "Community.Tendering.TenderingMessages.HolidaySamePublicHolidayId";
            private static string _HolidaySamePublicHolidayId_DefaultValue = "There is a public holiday with the same reference";
            private static string _PortalBeforeRegion = "Community.Tendering.TenderingMessages.PortalBeforeRegion";
            private static string _PortalBeforeRegion_DefaultValue = "Please define a portal before adding a region.";
            private static string _CompanyEvaluationCannotBeDeleted = "Community.Tendering.TenderingMessages.CompanyEvaluationCannotBeDeleted";
            /// <summary>
            /// The text explains that the delete was refused because another user changed the
            /// evaluation first. It describes a concurrency conflict, not a permission problem.
            /// </summary>
            private static string _CompanyEvaluationCannotBeDeleted_DefaultValue = "The Company Evaluation(s) your are trying to delete, were changed by another user and can no longer be deleted";
            private static string _WarrantyDetailModalTitle = "Community.Tendering.TenderingMessages.WarrantyDetailModalTitle";
            private static string _WarrantyDetailModalTitle_DefaultValue = "Warranty Detail";
            private static string _FinancialSettingsProofOfTheDeposit = "Community.Tendering.TenderingMessages.FinancialSettingsProofOfTheDeposit";
            private static string _FinancialSettingsProofOfTheDeposit_DefaultValue = "Proof of the deposit.";
            private static string _AmortizationPlanTotal = "Community.Tendering.TenderingMessages.AmortizationPlanTotal";
            /// <summary>
            /// The default text is "Total: {0}%". The percent sign is literal and {0} takes the
            /// total, so filling {0} with 100 gives "Total: 100%".
            /// </summary>
            private static string _AmortizationPlanTotal_DefaultValue = "Total: {0}%";
            private static string _ContractDetailModificationDetailFieldChanged = "Community.Tendering.TenderingMessages.ContractDetailModificationDetailFieldChanged";
            /// <summary>
            /// There are three slots, used in order as field name, old value and new value. Filling
            /// them with Price, 10 and 12 gives "The modification's field Price was changed from 10
            /// to 12." Anything that formats this text needs all three values.
            /// </summary>
            private static string _ContractDetailModificationDetailFieldChanged_DefaultValue = "The modification's field {0} was changed from {1} to {2}.";
            private static string _ContractDetailModificationDetailFieldRemoved = "Community.Tendering.TenderingMessages.ContractDetailModificationDetailFieldRemoved";
            private static string _ContractDetailModificationDetailFieldRemoved_DefaultValue = "The field {0} of the modification was removed.";
            private static string _ContractCessionModificationDetailLog = "Community.Tendering.TenderingMessages.ContractCessionModificationDetailLog";
            /// <summary>
            /// There are two slots, giving the party the contract is ceded from and then the party
            /// it goes to. Filling them with A and B gives "Contract was ceded from A to B."
            /// </summary>
            private static string _ContractCessionModificationDetailLog_DefaultValue = "Contract was ceded from {0} to {1}";
            private static string _ContractModificationDetailFieldListItemChanged = "Community.Tendering.TenderingMessages.ContractModificationDetailFieldListItemChanged";
            /// <summary>
            /// In these two item texts, {1} comes straight after the verb with no joining word.
            /// Whatever fills {1} has to carry its own lead-in words for the sentence to read well.
            /// </summary>
            private static string _ContractModificationDetailFieldListItemChanged_DefaultValue = "The item {0} of the modification was changed {1}.";
            private static string _ContractModificationDetailFieldListItemAdded = "Community.Tendering.TenderingMessages.ContractModificationDetailFieldListItemAdded";
            private static string _ContractModificationDetailFieldListItemAdded_DefaultValue = "The item {0} of the modification was added {1}.";
            private static string _ContractNoticeNotifyStillInProcess = "Community.Tendering.TenderingMessages.ContractNoticeNotifyStillInProcess";
            private static string _ContractNoticeNotifyStillInProcess_DefaultValue = "Contract notice is still in process. Try again in a few minutes.";
            private static string _ContractDetailModificationBusinessItemAdded = "Community.Tendering.TenderingMessages.ContractDetailModificationBusinessItemAdded";
            /// <summary>
            /// This business-item trio has a single slot for the added and deleted texts and two
            /// slots for the changed text. For example, "Fee" and "20" give "Fee value was changed
            /// to 20."
            /// </summary>
            private static string _ContractDetailModificationBusinessItemAdded_DefaultValue = "{0} was added.";
            private static string _ContractDetailModificationBusinessItemChanged = "Community.Tendering.TenderingMessages.ContractDetailModificationBusinessItemChanged";
            private static string _ContractDetailModificationBusinessItemChanged_DefaultValue = "{0} value was changed to {1}.";
            private static string _ContractDetailModificationBusinessItemDeleted = "Community.Tendering.TenderingMessages.ContractDetailModificationBusinessItemDeleted";
            private static string _ContractDetailModificationBusinessItemDeleted_DefaultValue = "{0} was deleted.";
            private static string _InvoiceApproved = "Community.Tendering.TenderingMessages.InvoiceApproved";
            /// <summary>
            /// The Approved and Rejected texts end with the word "on". Each reads as a full
            /// sentence only when something is shown right after it, and {0} holds the name of who
            /// acted.
            /// </summary>
            private static string _InvoiceApproved_DefaultValue = "Approved by {0} on";
            private static string _InvoiceRejected = "Community.Tendering.TenderingMessages.InvoiceRejected";
            private static string _InvoiceRejected_DefaultValue = "Rejected by {0} on";
            private static string _ConfidentialDocumentNoDownload = "Community.Tendering.TenderingMessages.ConfidentialDocumentNoDownload";
            private static string _ConfidentialDocumentNoDownload_DefaultValue = "Confidential Document. You don’t have permissions to see it.";
            private static string _Yes = "Community.Tendering.TenderingMessages.Yes";
            /// <summary>
            /// These plain Yes/No entries duplicate the FinancialSettingsYesText and
            /// FinancialSettingsNoText defaults below but use separate keys. A translation added
            /// for one pair does not carry over to the other.
            /// </summary>
            private static string _Yes_DefaultValue = "Yes";
            private static string _No = "Community.Tendering.TenderingMessages.No";
            private static string _No_DefaultValue = "No";
            private static string _Main = "Community.Tendering.TenderingMessages.Main";
            private static string _Main_DefaultValue = "Main";
            private static string _Supplementary = "Community.Tendering.TenderingMessages.Supplementary";
            private static string _Supplementary_DefaultValue = "Supplementary";
            private static string _FinancialSettingsAmendmentChanges = "Community.Tendering.TenderingMessages.FinancialSettingsAmendmentChanges";
            /// <summary>
            /// This text has a "from" slot and a "to" slot. The "First" variant below drops the
            /// "from" part and has only {0} and {1}, so it suits a field that had no earlier value.
            /// </summary>
            private static string _FinancialSettingsAmendmentChanges_DefaultValue = "The request's field {0} was changed from {1} to {2}";
            private static string _FinancialSettingsAmendmentChangesFirst = "Community.Tendering.TenderingMessages.FinancialSettingsAmendmentChangesFirst";
            private static string _FinancialSettingsAmendmentChangesFirst_DefaultValue = "The request's field {0} was changed to {1}";
            private static string _FinancialSettingsYesText = "Community.Tendering.TenderingMessages.FinancialSettingsYesText";
            private static string _FinancialSettingsYesText_DefaultValue = "Yes";
            private static string _FinancialSettingsNoText = "Community.Tendering.TenderingMessages.FinancialSettingsNoText";
            private static string _FinancialSettingsNoText_DefaultValue = "No";
            private static string _ContractDetailModification_BuyerRejection_Log = "Community.Tendering.TenderingMessages.ContractDetailModification_BuyerRejection_Log";
            /// <summary>
            /// The default text is the fragment "recorded by", with no subject or object. It reads
            /// only as part of a longer line built around it.
            /// </summary>
            private static string _ContractDetailModification_BuyerRejection_Log_DefaultValue = "recorded by";
            private static string _ContractViewChangeStateFor = "Community.Tendering.TenderingMessages.ContractViewChangeStateFor";
            /// <summary>
            /// The single slot takes a state label. Filled with the Suspended text below, it reads
            /// "The contract was changed to Suspended."
            /// </summary>
            private static string _ContractViewChangeStateFor_DefaultValue = "The contract was changed to {0}.";
            private static string _ContractSuspended = "Community.Tendering.TenderingMessages.ContractSuspended";
            /// <summary>
            /// These single-word labels each have their own key, so a state can be renamed in one
            /// language without touching the others.
            /// </summary>
            private static string _ContractSuspended_DefaultValue = "Suspended";
            private static string _ContractModified = "Community.Tendering.TenderingMessages.ContractModified";
            private static string _ContractModified_DefaultValue = "Modified";
            private static string _ContractExtended = "Community.Tendering.TenderingMessages.ContractExtended";
            private static string _ContractExtended_DefaultValue = "Extended";
            private static string _ContractCompleted = "Community.Tendering.TenderingMessages.ContractCompleted";
            private static string _ContractCompleted_DefaultValue = "Completed";
            private static string _ContractExpired = "Community.Tendering.TenderingMessages.ContractExpired";
            private static string _ContractExpired_DefaultValue = "Expired";
            private static string _ContractFinished = "Community.Tendering.TenderingMessages.ContractFinished";
            private static string _ContractFinished_DefaultValue = "Finished";
            private static string _ContractCeded = "Community.Tendering.TenderingMessages.ContractCeded";
            private static string _ContractCeded_DefaultValue = "Ceded";
            private static string _ProcedureRequired = "Community.Tendering.TenderingMessages.ProcedureRequired";
            private static string _ProcedureRequired_DefaultValue = "It is required to add at least one procedure";
            private static string _ProcedureDeleted = "Community.Tendering.TenderingMessages.ProcedureDeleted";
            /// <summary>
            /// The default text speaks of documents being deleted, although the key says procedure.
            /// Callers should pick by the text they need to show.
            /// </summary>
            private static string _ProcedureDeleted_DefaultValue = "Documents deleted with success!";
            private static string _DocTypeClassNameExists = "Community.Tendering.TenderingMessages.DocTypeClassNameExists";
            private static string _DocTypeClassNameExists_DefaultValue = "The name of the documents type class already exists.";
            private static string _DocTypeClassSaved = "Community.Tendering.TenderingMessages.DocTypeClassSaved";
            private static string _DocTypeClassSaved_DefaultValue = "Documents class type saved.";
            private static string _SocialSecurityOverdueMonth = "Community.Tendering.TenderingMessages.SocialSecurityOverdueMonth";
            /// <summary>
            /// These two labels, overdue month and current month, are also plain words. They have
            /// no slots, so they are shown unchanged.
            /// </summary>
            private static string _SocialSecurityOverdueMonth_DefaultValue = "Overdue month";
            private static string _SocialSecurityCurrentMonth = "Community.Tendering.TenderingMessages.SocialSecurityCurrentMonth";
            private static string _SocialSecurityCurrentMonth_DefaultValue = "Current month";
            private static string _IpSaved = "Community.Tendering.TenderingMessages.IpSaved";
            /// <summary>
            /// The IP entries cover a saved result, a delete failure, and two required-field texts,
            /// one for the address and one for its name, so a form can flag each field separately.
            /// </summary>
            private static string _IpSaved_DefaultValue = "IP saved successfully!";
            private static string _UnableToDeleteIp = "Community.Tendering.TenderingMessages.UnableToDeleteIp";
            private static string _UnableToDeleteIp_DefaultValue = "Unable To Delete IP.";
            private static string _IpMandatory = "Community.Tendering.TenderingMessages.IpMandatory";
            private static string _IpMandatory_DefaultValue = "IP is required.";
            private static string _IpNameMandatory = "Community.Tendering.TenderingMessages.IpNameMandatory";
            private static string _IpNameMandatory_DefaultValue = "Name is required.";
            private static string _ConnectUserSaved = "Community.Tendering.TenderingMessages.ConnectUserSaved";
            private static string _ConnectUserSaved_DefaultValue = "Changes saved successfully!";
            private static string _EmailInfoText = "Community.Tendering.TenderingMessages.EmailInfoText";
            /// <summary>
            /// This is a hint, not an error. It asks users not to type distribution group emails,
            /// and nothing here checks for such an address.
            /// </summary>
            private static string _EmailInfoText_DefaultValue = "You should not type distribution groups emails";
        }

        /// <summary>
        /// PageRedirectionMessages is not partial, so all of its members are declared in this
        /// block. It has six key and text pairs, each followed by a property that wraps it, and
        /// each key starts with "Community.Tendering.PageRedirectionMessages.".
        /// </summary>
        public static class PageRedirectionMessages
        {
            /// <summary>
            /// No code in this class assigns these fields after they are initialized. Static
            /// initializers run before the class's fields are first read, so the getters always see
            /// these literal values.
            /// </summary>
            private static string _PageRedirectionDeletedSuccessfully = "Community.Tendering.PageRedirectionMessages.PageRedirectionDeletedSuccessfully";
            private static string _PageRedirectionDeletedSuccessfully_DefaultValue = "Redirection deleted successfully";
            /// <summary>
            /// This is a read-only property with no setter, so callers cannot replace the sentence.
            /// They can only read a new wrapper for it.
            /// </summary>
            public static TranslatorValueWrapper PageRedirectionDeletedSuccessfully
            {
                // The getter runs on every access. Two reads return two different wrapper objects,
                // so one caller changing a property on its copy does not affect the other.
                get
                {
                    // The object initializer sets exactly three members: the key as ScreenCode,
                    // the Message scope, and the default text wrapped in a StringValueWrapper. Any
                    // other members of the wrapper keep whatever values its constructor gives
                    // them.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PageRedirectionDeletedSuccessfully,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PageRedirectionDeletedSuccessfully_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This cancel pair mirrors the delete pair above in both key form and wording. Only
            /// the verb differs, so the two can be translated as a matched set.
            /// </summary>
            private static string _PageRedirectionCanceledSuccessfully = "Community.Tendering.PageRedirectionMessages.PageRedirectionCanceledSuccessfully";
            private static string _PageRedirectionCanceledSuccessfully_DefaultValue = "Redirection canceled successfully";
            /// <summary>
            /// This property has the same shape as PageRedirectionDeletedSuccessfully: a new
            /// wrapper on each read, in the Message scope, built from the pair just above it.
            /// </summary>
            public static TranslatorValueWrapper PageRedirectionCanceledSuccessfully
            {
                get
                {
                    // ScreenCode must be given the key field, not the text field. Swapping them
                    // would make the lookup search for the English sentence as if it were a key.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PageRedirectionCanceledSuccessfully,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PageRedirectionCanceledSuccessfully_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This is a selection prompt for delete. Together with the cancel prompt below, it
            /// tells the user that no redirection was chosen before the action was run.
            /// </summary>
            private static string _PageRedirectionSelectRedirectionToDelete = "Community.Tendering.PageRedirectionMessages.PageRedirectionSelectRedirectionToDelete";
            private static string _PageRedirectionSelectRedirectionToDelete_DefaultValue = "Please select a Redirection to delete";
            public static TranslatorValueWrapper PageRedirectionSelectRedirectionToDelete
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PageRedirectionSelectRedirectionToDelete,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PageRedirectionSelectRedirectionToDelete_DefaultValue)
                    };
                }
            }
            private static string _PageRedirectionSelectRedirectionToCancel = "Community.Tendering.PageRedirectionMessages.PageRedirectionSelectRedirectionToCancel";
            private static string _PageRedirectionSelectRedirectionToCancel_DefaultValue = "Please select a Redirection to cancel";
            /// <summary>
            /// This property has the same shape as the other redirection properties. Only the
            /// referenced field pair changes, so the key, the default text and the property name
            /// must stay aligned.
            /// </summary>
            public static TranslatorValueWrapper PageRedirectionSelectRedirectionToCancel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PageRedirectionSelectRedirectionToCancel,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PageRedirectionSelectRedirectionToCancel_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The text states a date rule: 'Active From' must be on or after the current date.
            /// This class does not compare any dates; it only supplies the wording shown when the
            /// rule fails.
            /// </summary>
            private static string _PageRedirectionEditActiveFromMustBeGreaterThanOrEqualToCurrentDate = "Community.Tendering.PageRedirectionMessages.PageRedirectionEditActiveFromMustBeGreaterThanOrEqualToCurrentDate";
            private static string _PageRedirectionEditActiveFromMustBeGreaterThanOrEqualToCurrentDate_DefaultValue = "'Active From' must be greater than or equal to the current date";
            public static TranslatorValueWrapper PageRedirectionEditActiveFromMustBeGreaterThanOrEqualToCurrentDate
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PageRedirectionEditActiveFromMustBeGreaterThanOrEqualToCurrentDate,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PageRedirectionEditActiveFromMustBeGreaterThanOrEqualToCurrentDate_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This member name has no PageRedirection prefix, unlike its siblings, but its key
            /// still sits under the PageRedirectionMessages path. The text quotes the statuses
            /// 'Scheduled' and 'Active' as literal words.
            /// </summary>
            private static string _OnlyOneActiveRedirectionAllowed = "Community.Tendering.PageRedirectionMessages.OnlyOneActiveRedirectionAllowed";
            private static string _OnlyOneActiveRedirectionAllowed_DefaultValue = "There is already a redirection with status 'Scheduled' or 'Active' for the selected period.";
            public static TranslatorValueWrapper OnlyOneActiveRedirectionAllowed
            {
                get
                {
                    // The wrapper is built the same way as the others, so only the key and the
                    // default text set this message apart from the five before it.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OnlyOneActiveRedirectionAllowed,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_OnlyOneActiveRedirectionAllowed_DefaultValue)
                    };
                }
            }
        }

        public static partial class TSAProxyMessages
        {
            /// <summary>
            /// Each TSAProxyMessages property reads a key field and a matching field with
            /// "_DefaultValue" appended, both in TSAProxyMessages. Renaming a property does not
            /// change the key, because the key comes from the string in the field.
            /// </summary>
            public static TranslatorValueWrapper AddRuleParameterAddRPDuplicateValidation
            {
                get
                {
                    // The shape matches the other properties: a new wrapper per read, Message
                    // scope, and the default text wrapped in StringValueWrapper.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddRuleParameterAddRPDuplicateValidation,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_AddRuleParameterAddRPDuplicateValidation_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The duplicate validation above and this selection validation have separate keys. The
            /// rule that fails decides which one is shown.
            /// </summary>
            public static TranslatorValueWrapper AddRuleParameterAddRPSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddRuleParameterAddRPSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_AddRuleParameterAddRPSelectionValidation_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// TSARuleErrorMessage follows the same pattern and gets its text from the
            /// _TSARuleErrorMessage pair of fields.
            /// </summary>
            public static TranslatorValueWrapper TSARuleErrorMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TSARuleErrorMessage,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TSARuleErrorMessage_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// There are three keys for one bulk action: one for the selection check, one for the
            /// multi-selection check, and one for success. Each has its own translation.
            /// </summary>
            public static TranslatorValueWrapper TSAProviderManagementBulkActionSetDefaultTSAProvidersSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TSAProviderManagementBulkActionSetDefaultTSAProvidersSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TSAProviderManagementBulkActionSetDefaultTSAProvidersSelectionValidation_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The multi-selection check is separate from the single selection check above. That
            /// lets the wording for a selection that is too large differ from the wording for a
            /// selection that is empty.
            /// </summary>
            public static TranslatorValueWrapper TSAProviderManagementBulkActionSetDefaultTSAProvidersMultiSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TSAProviderManagementBulkActionSetDefaultTSAProvidersMultiSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TSAProviderManagementBulkActionSetDefaultTSAProvidersMultiSelectionValidation_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This is the success text for the same bulk action whose selection checks are defined
            /// just above.
            /// </summary>
            public static TranslatorValueWrapper TSAProviderManagementBulkActionSetDefaultTSAProvidersSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TSAProviderManagementBulkActionSetDefaultTSAProvidersSuccess,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TSAProviderManagementBulkActionSetDefaultTSAProvidersSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// There are two balance texts, one normal and one unlimited, with separate keys and no
            /// shared wording. The unlimited one follows below.
            /// </summary>
            public static TranslatorValueWrapper TimestampsBalanceMessageSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TimestampsBalanceMessageSuccess,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TimestampsBalanceMessageSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This is the unlimited counterpart of the balance success text above. It is built
            /// from its own pair of fields.
            /// </summary>
            public static TranslatorValueWrapper TimestampsBalanceMessageUnlimitedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TimestampsBalanceMessageUnlimitedSuccess,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TimestampsBalanceMessageUnlimitedSuccess_DefaultValue)
                    };
                }
            }
        }
    }
}
