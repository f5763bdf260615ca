/*
 * Supplies localizable message sentences for community screens as static properties, grouped into
 * nested static classes by feature area. Each sentence pairs a private key string of the form
 * "Community.<Area>.<Group>.<Name>" with a private English default text. Its property getter packs
 * both into a new TranslatorValueWrapper whose ScopeCode is always
 * SentenceTypeDataContract.Message. No state is kept beyond these static strings, and the
 * properties can be read in any order. The outer class and the RidesMessages and TenderingMessages
 * groups are partial, so their members combine with any other declarations of those classes.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class RidesMessages
        {
            /// <summary>
            /// Key for the ride-authorization selection sentence. The string becomes the wrapper's
            /// ScreenCode, and its last segment repeats the member name after the
            /// "Community.Rides.RidesMessages." prefix.
            /// </summary>
            private static string _RideEditAuthorizeRideSelectionValidation = "Community.Rides.RidesMessages.RideEditAuthorizeRideSelectionValidation";
            /// <summary>
            /// Same default text as the removal sentence at 23. The keys differ, so each stays a
            /// distinct entry and can be given its own wording through its key even though the
            /// English fallbacks match.
            /// </summary>
            private static string _RideEditAuthorizeRideSelectionValidation_DefaultValue = "Please select at least one company.";

            /// <summary>
            /// This getter reads fields declared below it. C# runs static field initializers before
            /// the first access to those fields, so the declaration order is harmless. Each get
            /// builds a new wrapper instead of caching one, so a change made to a returned wrapper
            /// does not appear in the next get.
            /// </summary>
            public static TranslatorValueWrapper RideEditRemoveRideAuthorizationSelectionValidation
            {
                get
                {
                    // Every getter in this file follows this shape: ScreenCode from the key field,
                    // ScopeCode fixed to Message, and the default text wrapped in a new
                    // StringValueWrapper. To add a sentence, copy the trio of key field, default
                    // field and property, then change only the names and the two strings.
                    return new TranslatorValueWrapper { ScreenCode = _RideEditRemoveRideAuthorizationSelectionValidation, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RideEditRemoveRideAuthorizationSelectionValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the removal-selection sentence. It differs from the key at 11 only in its
            /// last segment, which keeps the two sentences apart despite their identical defaults.
            /// </summary>
            private static string _RideEditRemoveRideAuthorizationSelectionValidation = "Community.Rides.RidesMessages.RideEditRemoveRideAuthorizationSelectionValidation";
            /// <summary>
            /// The fields are plain static strings rather than const or readonly. A getter
            /// therefore wraps whatever value the field holds at the moment it is called.
            /// </summary>
            private static string _RideEditRemoveRideAuthorizationSelectionValidation_DefaultValue = "Please select at least one company.";


            /// <summary>
            /// The "Sucess" spelling appears both in the property name and in the key string.
            /// ScreenCode comes from the string, not the property name. Renaming the property
            /// leaves the key untouched, but editing the string changes the ScreenCode every caller
            /// sends.
            /// </summary>
            public static TranslatorValueWrapper RideEditUpdatedWithSucess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RideEditUpdatedWithSucess, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RideEditUpdatedWithSucess_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the ride-update success sentence. It keeps the same "Sucess" spelling as the
            /// property, so the last key segment still matches the member name.
            /// </summary>
            private static string _RideEditUpdatedWithSucess = "Community.Rides.RidesMessages.RideEditUpdatedWithSucess";
            private static string _RideEditUpdatedWithSucess_DefaultValue = "Ride updated successfuly.";


            /// <summary>
            /// Failure counterpart of RideEditUpdatedWithSucess. The two keys share the
            /// "Community.Rides.RidesMessages." prefix and differ only in the added "Not" of the
            /// last segment.
            /// </summary>
            public static TranslatorValueWrapper RideEditNotUpdatedWithSucess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RideEditNotUpdatedWithSucess, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RideEditNotUpdatedWithSucess_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the failed ride update. Its default text below names no ride-specific detail
            /// and only asks the user to retry or contact support.
            /// </summary>
            private static string _RideEditNotUpdatedWithSucess = "Community.Rides.RidesMessages.RideEditNotUpdatedWithSucess";
            private static string _RideEditNotUpdatedWithSucess_DefaultValue = "There was a problem while executing the defined action. Please try again. If the problem continues please contact support.";
        }
        /// <summary>
        /// CompanyEvaluationInstanceMessages is not partial, so its members are exactly the five
        /// sentences below. Its keys use the area segment "SimpleQuestionnaire", which does not
        /// appear in the class name, so a new key here must copy that prefix rather than derive it
        /// from the class name.
        /// </summary>
        public static class CompanyEvaluationInstanceMessages
        {
            /// <summary>
            /// Key for the rule that a selection may contain only one questionnaire per evaluation
            /// location. Because the key and default live in separate fields, the wording can
            /// change without touching the key.
            /// </summary>
            private static string _CompanyEvaluationQuestionnaireActivateSelectedSameLocation = "Community.SimpleQuestionnaire.CompanyEvaluationInstanceMessages.CompanyEvaluationQuestionnaireActivateSelectedSameLocation";
            private static string _CompanyEvaluationQuestionnaireActivateSelectedSameLocation_DefaultValue = "Only one Evalution Quest for the same Evaluation Location can be selected";

            /// <summary>
            /// Returns the same-location selection sentence, built from the two fields above in the
            /// shared wrapper shape.
            /// </summary>
            public static TranslatorValueWrapper CompanyEvaluationQuestionnaireActivateSelectedSameLocation
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CompanyEvaluationQuestionnaireActivateSelectedSameLocation, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_CompanyEvaluationQuestionnaireActivateSelectedSameLocation_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the activation conflict sentence. It differs from the deactivation key at 73
            /// only in "Activate" versus "Deactivate". Both default texts describe a change made by
            /// another user.
            /// </summary>
            private static string _CompanyEvaluationQuestionnaireActivateErrorMessage = "Community.SimpleQuestionnaire.CompanyEvaluationInstanceMessages.CompanyEvaluationQuestionnaireActivateErrorMessage";
            private static string _CompanyEvaluationQuestionnaireActivateErrorMessage_DefaultValue = "The Evaluation Quests your are trying to activate were changed by another user and can no longer be activated.";

            /// <summary>
            /// Getter for the activation conflict. Like every getter here, it allocates a new
            /// wrapper and a new StringValueWrapper on each access.
            /// </summary>
            public static TranslatorValueWrapper CompanyEvaluationQuestionnaireActivateErrorMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CompanyEvaluationQuestionnaireActivateErrorMessage, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_CompanyEvaluationQuestionnaireActivateErrorMessage_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the deactivation conflict sentence, kept separate from the activation key so
            /// each action can be worded independently.
            /// </summary>
            private static string _CompanyEvaluationQuestionnaireDeactivateErrorMessage = "Community.SimpleQuestionnaire.CompanyEvaluationInstanceMessages.CompanyEvaluationQuestionnaireDeactivateErrorMessage";
            private static string _CompanyEvaluationQuestionnaireDeactivateErrorMessage_DefaultValue = "The Evaluation Quests your are trying to deactivate were changed by another user and can no longer be deactivated.";

            public static TranslatorValueWrapper CompanyEvaluationQuestionnaireDeactivateErrorMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CompanyEvaluationQuestionnaireDeactivateErrorMessage, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_CompanyEvaluationQuestionnaireDeactivateErrorMessage_DefaultValue) };
                }
            }

            /// <summary>
            /// Supplier and buyer questionnaire deletions have separate keys, at this line and at
            /// 95, although their default texts differ only in the words "Supplier" and "Buyer".
            /// </summary>
            private static string _SupplierEvaluationQuestionnaireDeleteErrorMessage = "Community.SimpleQuestionnaire.CompanyEvaluationInstanceMessages.SupplierEvaluationQuestionnaireDeleteErrorMessage";
            private static string _SupplierEvaluationQuestionnaireDeleteErrorMessage_DefaultValue = "The Supplier Evaluation Quests your are trying to delete were changed by another user and can no longer be deleted.";

            /// <summary>
            /// Getter for the supplier deletion conflict, built from the two fields above.
            /// </summary>
            public static TranslatorValueWrapper SupplierEvaluationQuestionnaireDeleteErrorMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SupplierEvaluationQuestionnaireDeleteErrorMessage, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SupplierEvaluationQuestionnaireDeleteErrorMessage_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the buyer deletion conflict. It follows the same
            /// "Community.SimpleQuestionnaire.CompanyEvaluationInstanceMessages." prefix as the
            /// other keys in this class.
            /// </summary>
            private static string _BuyerEvaluationQuestionnaireDeleteErrorMessage = "Community.SimpleQuestionnaire.CompanyEvaluationInstanceMessages.BuyerEvaluationQuestionnaireDeleteErrorMessage";
            private static string _BuyerEvaluationQuestionnaireDeleteErrorMessage_DefaultValue = "The Buyer Evaluation Quests your are trying to delete were changed by another user and can no longer be deleted.";

            /// <summary>
            /// Getter for the buyer deletion conflict, built from the two fields above.
            /// </summary>
            public static TranslatorValueWrapper BuyerEvaluationQuestionnaireDeleteErrorMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _BuyerEvaluationQuestionnaireDeleteErrorMessage, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_BuyerEvaluationQuestionnaireDeleteErrorMessage_DefaultValue) };
                }
            }
        }

        /// <summary>
        /// SupportDataMessages is not partial, and every key in it starts with
        /// "Community.SupportData.SupportDataMessages.". Here the area segment and the class name
        /// line up, unlike the evaluation group above.
        /// </summary>
        public static class SupportDataMessages
        {
            /// <summary>
            /// Key for the validation sentence that requires at least one item in the element list.
            /// </summary>
            private static string _SupportDataItemsValidation = "Community.SupportData.SupportDataMessages.SupportDataItemsValidation";
            private static string _SupportDataItemsValidation_DefaultValue = "You must add at least on item to the element list.";

            /// <summary>
            /// Getter for the item-list validation sentence.
            /// </summary>
            public static TranslatorValueWrapper SupportDataItemsValidation
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SupportDataItemsValidation, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SupportDataItemsValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// Success half of a pair with the error key at 131. Both keys refer to saving a single
            /// data item, not the support data record as a whole.
            /// </summary>
            private static string _SupportDataItemsUpdateSuccessful = "Community.SupportData.SupportDataMessages.SupportDataItemsUpdateSuccessful";
            private static string _SupportDataItemsUpdateSuccessful_DefaultValue = "The data item was successfully saved.";

            public static TranslatorValueWrapper SupportDataItemsUpdateSuccessful
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SupportDataItemsUpdateSuccessful, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SupportDataItemsUpdateSuccessful_DefaultValue) };
                }
            }

            /// <summary>
            /// Error half of the item-save pair. Its key differs from the success key only in the
            /// ending "Error" versus "Successful".
            /// </summary>
            private static string _SupportDataItemsUpdateError = "Community.SupportData.SupportDataMessages.SupportDataItemsUpdateError";
            private static string _SupportDataItemsUpdateError_DefaultValue = "The data item could not be saved.";

            public static TranslatorValueWrapper SupportDataItemsUpdateError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SupportDataItemsUpdateError, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SupportDataItemsUpdateError_DefaultValue) };
                }
            }

            /// <summary>
            /// Update and create confirmations for the support data record use distinct keys, here
            /// and at 153, so each outcome can be translated separately.
            /// </summary>
            private static string _SupportDataUpdateSuccessful = "Community.SupportData.SupportDataMessages.SupportDataUpdateSuccessful";
            private static string _SupportDataUpdateSuccessful_DefaultValue = "The support data was successfully updated.";

            public static TranslatorValueWrapper SupportDataUpdateSuccessful
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SupportDataUpdateSuccessful, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SupportDataUpdateSuccessful_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the creation confirmation. Its default text differs from the update text
            /// only in the verb.
            /// </summary>
            private static string _SupportDataCreateSuccessful = "Community.SupportData.SupportDataMessages.SupportDataCreateSuccessful";
            private static string _SupportDataCreateSuccessful_DefaultValue = "The support data was successfully created.";

            public static TranslatorValueWrapper SupportDataCreateSuccessful
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SupportDataCreateSuccessful, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SupportDataCreateSuccessful_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the duplicate unit-of-measurement code error. The default text asks the user
            /// to review the entered data rather than naming the conflicting code.
            /// </summary>
            private static string _UnitWithSameCodeError = "Community.SupportData.SupportDataMessages.UnitWithSameCodeError";
            private static string _UnitWithSameCodeError_DefaultValue = "A unit of measurement with the same code altready exists. Please review the inserted information.";

            /// <summary>
            /// Getter for the duplicate-code error, built from the two fields above.
            /// </summary>
            public static TranslatorValueWrapper UnitWithSameCodeError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UnitWithSameCodeError, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_UnitWithSameCodeError_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the required account number sentence. The field name is written into the
            /// default text, not passed as a parameter.
            /// </summary>
            private static string _AccountNumberRequired = "Community.SupportData.SupportDataMessages.AccountNumberRequired";
            private static string _AccountNumberRequired_DefaultValue = "Account Number is required.";

            public static TranslatorValueWrapper AccountNumberRequired
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AccountNumberRequired, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_AccountNumberRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// Key for the required Nit sentence. "Nit" is used here exactly as it appears in the
            /// key and the default text.
            /// </summary>
            private static string _EntityNitRequired = "Community.SupportData.SupportDataMessages.EntityNitRequired";
            private static string _EntityNitRequired_DefaultValue = "Entity Nit is required.";

            /// <summary>
            /// Getter for the required Nit sentence, built from the two fields above.
            /// </summary>
            public static TranslatorValueWrapper EntityNitRequired
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _EntityNitRequired, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_EntityNitRequired_DefaultValue) };
                }
            }            

            /// <summary>
            /// Key for the sentence about the description in the default language.
            /// </summary>
            private static string _SupportDataItemDescriptionDefaultlanguage = "Community.SupportData.SupportDataMessages.SupportDataItemDescriptionDefaultlanguage";
            /// <summary>
            /// The default text names the Description field and the language 'EN' literally and
            /// holds no placeholder. Changing the field or language the message refers to means
            /// editing this string.
            /// </summary>
            private static string _SupportDataItemDescriptionDefaultlanguage_DefaultValue = "Please fill the FIELD 'Description' in Language 'EN'";
            public static TranslatorValueWrapper SupportDataItemDescriptionDefaultlanguage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SupportDataItemDescriptionDefaultlanguage, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SupportDataItemDescriptionDefaultlanguage_DefaultValue) };
                }
            }
        }
        public static partial class TenderingMessages
        {
            /// <summary>
            /// TenderingMessages is partial. Its getters bind to members named _Name and
            /// _Name_DefaultValue of the same class, following the convention used in the groups
            /// above.
            /// </summary>
            public static TranslatorValueWrapper ContractManagementInvalidParameters
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ContractManagementInvalidParameters, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_ContractManagementInvalidParameters_DefaultValue) };
                }
            }

            /// <summary>
            /// Creation and update confirmations for the widget configuration, here and at 225, use
            /// separate keys and separate wrappers.
            /// </summary>
            public static TranslatorValueWrapper CreationOpWidgetConfSuccess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CreationOpWidgetConfSuccess, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_CreationOpWidgetConfSuccess_DefaultValue) };
                }
            }

            /// <summary>
            /// Update confirmation. It shares the "OpWidgetConf" naming with the creation sentence,
            /// so the two keys differ only by their first word.
            /// </summary>
            public static TranslatorValueWrapper UpdatedOpWidgetConfSuccess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UpdatedOpWidgetConfSuccess, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_UpdatedOpWidgetConfSuccess_DefaultValue) };
                }
            }

            /// <summary>
            /// Warning sentence for updating the opportunity widget configuration. It carries the
            /// same Message scope as the success and error sentences; nothing in the wrapper itself
            /// marks it as a warning.
            /// </summary>
            public static TranslatorValueWrapper UpdateOpportunityWidgetConfigurationWarningMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UpdateOpportunityWidgetConfigurationWarningMessage, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_UpdateOpportunityWidgetConfigurationWarningMessage_DefaultValue) };
                }
            }

            /// <summary>
            /// Sentence for when no contract notice is available. It sits outside any region,
            /// unlike most of the members below.
            /// </summary>
            public static TranslatorValueWrapper NoContractNoticeAvailable
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _NoContractNoticeAvailable, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_NoContractNoticeAvailable_DefaultValue) };
                }
            }
            #region Company Registry Configurations Erros

            /// <summary>
            /// The only member of the region named just above. Regions only group members in the
            /// editor and have no effect at run time.
            /// </summary>
            public static TranslatorValueWrapper WidgetInformationMandatory
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _WidgetInformationMandatory, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_WidgetInformationMandatory_DefaultValue) };
                }
            }
            #endregion
            #region Configuration Panel Sentences

            /// <summary>
            /// Sentence enforcing a single company registry configuration per portal. The rule
            /// itself is not checked here; the property only supplies the text.
            /// </summary>
            public static TranslatorValueWrapper OnlyOneCompanyRegistryConfigPerPortal
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _OnlyOneCompanyRegistryConfigPerPortal, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_OnlyOneCompanyRegistryConfigPerPortal_DefaultValue) };
                }
            }

            /// <summary>
            /// Confirmation for saving a company registry field.
            /// </summary>
            public static TranslatorValueWrapper SaveCompanyRegistryFieldSucess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SaveCompanyRegistryFieldSucess, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SaveCompanyRegistryFieldSucess_DefaultValue) };
                }
            }

            /// <summary>
            /// RemoveFieldMessage1 and RemoveFieldMessage2 are two independent sentences with their
            /// own keys. Reading one never builds the other.
            /// </summary>
            public static TranslatorValueWrapper RemoveFieldMessage1
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RemoveFieldMessage1, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RemoveFieldMessage1_DefaultValue) };
                }
            }

            /// <summary>
            /// Second field-removal sentence, built from its own key and default fields.
            /// </summary>
            public static TranslatorValueWrapper RemoveFieldMessage2
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RemoveFieldMessage2, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RemoveFieldMessage2_DefaultValue) };
                }
            }

            /// <summary>
            /// Confirmation for a completed field removal.
            /// </summary>
            public static TranslatorValueWrapper RemoveFieldSucess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RemoveFieldSucess, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RemoveFieldSucess_DefaultValue) };
                }
            }

            /// <summary>
            /// Group-level counterparts of the field-removal sentences follow, numbered the same
            /// way with their own keys.
            /// </summary>
            public static TranslatorValueWrapper RemoveFieldGroupMessage1
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RemoveFieldGroupMessage1, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RemoveFieldGroupMessage1_DefaultValue) };
                }
            }

            /// <summary>
            /// Second group-removal sentence, built from its own key and default fields.
            /// </summary>
            public static TranslatorValueWrapper RemoveFieldGroupMessage2
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RemoveFieldGroupMessage2, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RemoveFieldGroupMessage2_DefaultValue) };
                }
            }

            /// <summary>
            /// Confirmation for a completed field group removal.
            /// </summary>
            public static TranslatorValueWrapper RemoveFieldGroupSucess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RemoveFieldGroupSucess, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RemoveFieldGroupSucess_DefaultValue) };
                }
            }

            /// <summary>
            /// Warning used when the field being removed has a company attribute. It is still
            /// wrapped with the Message scope, like every other sentence here.
            /// </summary>
            public static TranslatorValueWrapper RemoveFieldHasCompanyAttributeWarning
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RemoveFieldHasCompanyAttributeWarning, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_RemoveFieldHasCompanyAttributeWarning_DefaultValue) };
                }
            }

            /// <summary>
            /// Warning sentence for saving fields.
            /// </summary>
            public static TranslatorValueWrapper SaveFieldsWarning
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SaveFieldsWarning, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SaveFieldsWarning_DefaultValue) };
                }
            }

            /// <summary>
            /// Confirmation for saving the configuration. It closes the configuration panel region.
            /// </summary>
            public static TranslatorValueWrapper SaveConfigurationSucess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SaveConfigurationSucess, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SaveConfigurationSucess_DefaultValue) };
                }
            }
            #endregion
            #region Monitoring Sentences
            /// <summary>
            /// First member of the monitoring region. It is the sentence reporting that reference
            /// data with the code already exists.
            /// </summary>
            public static TranslatorValueWrapper CodeReferenceDataExist
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CodeReferenceDataExist, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_CodeReferenceDataExist_DefaultValue) };
                }
            }

            /// <summary>
            /// Minimum and maximum file-size sentences use two separate keys. The wrapper carries
            /// no size value, so any limit shown must already be part of the text.
            /// </summary>
            public static TranslatorValueWrapper InvalidFileSizeMin
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _InvalidFileSizeMin, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_InvalidFileSizeMin_DefaultValue) };
                }
            }

            /// <summary>
            /// Counterpart to InvalidFileSizeMin, built in the same wrapper shape.
            /// </summary>
            public static TranslatorValueWrapper MaximumFileSizeMax
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _MaximumFileSizeMax, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_MaximumFileSizeMax_DefaultValue) };
                }
            }

            /// <summary>
            /// Error sentence for sending the interested list of a published procedure to a
            /// contract notice. It is the last member of the monitoring region.
            /// </summary>
            public static TranslatorValueWrapper SendPublishedProcedureInterestedListToContractNoticeError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SendPublishedProcedureInterestedListToContractNoticeError, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(_SendPublishedProcedureInterestedListToContractNoticeError_DefaultValue) };
                }
            }

            #endregion
        }       
    }
}
