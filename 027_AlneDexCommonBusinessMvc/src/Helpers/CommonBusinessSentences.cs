/*
 * Supplies translatable user-interface sentences for the common business module, grouped by area
 * into nested static classes for categorization, object context, events and reference data. Each
 * entry is a pair of private strings, a dotted translation key and an English default text, plus a
 * public read-only property that builds a TranslatorValueWrapper from that pair. Every property
 * sets ScreenCode to its key, ScopeCode to SentenceTypeDataContract._GetModel, and DefaultValue to
 * its default text wrapped in a StringValueWrapper. Entries share no state and need no call order;
 * every read builds a fresh wrapper from the static strings.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.CommonBusiness.Mvc.Helpers
{
    /// <summary>
    /// The outer class has no members of its own and only groups the nested classes, so callers use
    /// a two-level path such as CommonBusinessSentences.EventsMessages.MarketParameterName. A new
    /// sentence needs three members: a key field, a default field and a property that repeats the
    /// same three assignments.
    /// </summary>
    public static class CommonBusinessSentences
    {
        /// <summary>
        /// Keys in this class start with CommonBusiness.Categories.CategorizationMessages and end
        /// with the property name. Because the middle segments name the area and the nested class,
        /// two nested classes can hold properties with the same name and their keys still differ.
        /// </summary>
        public static class CategorizationMessages
        {
            /// <summary>
            /// The key is what ends up in ScreenCode. Editing this literal changes the code every
            /// caller sends, while the property name stays the same, so calling code still compiles
            /// but now carries a different key.
            /// </summary>
            private static String _CategorizationEditRemoveSelectedCategories = "CommonBusiness.Categories.CategorizationMessages.CategorizationEditRemoveSelectedCategories";
            /// <summary>
            /// Editing the default changes only the text carried in DefaultValue; the key and
            /// therefore ScreenCode stay the same.
            /// </summary>
            private static String _CategorizationEditRemoveSelectedCategories_DefaultValue = "You must select at least one category!";
            /// <summary>
            /// The property has a getter and no setter, so callers cannot replace it, and the
            /// private key and default fields cannot be reassigned from outside the class through
            /// it.
            /// </summary>
            public static TranslatorValueWrapper CategorizationEditRemoveSelectedCategories
            {
                // The getter runs on every access and holds no cached instance, so two reads
                // return two distinct wrapper objects with equal contents, and changing one
                // wrapper's properties does not affect later reads.
                get
                {
                    // The object initializer assigns the three properties after the parameterless
                    // constructor runs; the ScopeCode value is the same
                    // SentenceTypeDataContract._GetModel for every entry in the file, so entries
                    // differ only in key and default text.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CategorizationEditRemoveSelectedCategories,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_CategorizationEditRemoveSelectedCategories_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The key follows the same Categories prefix; the property name and the last key
            /// segment match, which keeps a property easy to find from a key seen elsewhere.
            /// </summary>
            private static String _AlertMessageMainCategoryChanged = "CommonBusiness.Categories.CategorizationMessages.AlertMessageMainCategoryChanged";
            /// <summary>
            /// The default uses a typographic apostrophe in doesn’t rather than a plain ASCII
            /// quote, so a text search for doesn't with a straight quote will not find it. It is
            /// also the only default in this class made of two sentences.
            /// </summary>
            private static String _AlertMessageMainCategoryChanged_DefaultValue = "The selected category doesn’t match the categories from the associated acquisitions. Please review them.";
            /// <summary>
            /// Built the same way as the entry above, with a new wrapper per read; only the key and
            /// default text fields differ.
            /// </summary>
            public static TranslatorValueWrapper AlertMessageMainCategoryChanged
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AlertMessageMainCategoryChanged,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_AlertMessageMainCategoryChanged_DefaultValue)
                    };
                }
            }
        }

        /// <summary>
        /// Keys here start with CommonBusiness.Common.ObjectContextMessages. The class holds
        /// edit-validation texts, required-item phrases, and a region of award-detail labels and
        /// tree-view texts; the region entries use the same key prefix as the rest of the class, so
        /// the region changes grouping in the editor only.
        /// </summary>
        public static class ObjectContextMessages
        {
            /// <summary>
            /// The last key segment matches the property name, like every other key in the class.
            /// </summary>
            private static String _ObjectContextEditKeyValidationFailure = "CommonBusiness.Common.ObjectContextMessages.ObjectContextEditKeyValidationFailure";
            /// <summary>
            /// The default spells out the key rule: alphanumeric, no spaces and no special
            /// characters. This class only carries the message; it performs no check, so the rule
            /// text here and any check that uses it are kept in line by hand.
            /// </summary>
            private static String _ObjectContextEditKeyValidationFailure_DefaultValue = "The Key must be alphanumeric without spaces or special characters.";
            /// <summary>
            /// Each read yields a new wrapper whose DefaultValue is a new StringValueWrapper around
            /// the same static string.
            /// </summary>
            public static TranslatorValueWrapper ObjectContextEditKeyValidationFailure
            {
                get
                {
                    // ScopeCode repeats the shared SentenceTypeDataContract._GetModel value; no
                    // entry in the file uses a different scope.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ObjectContextEditKeyValidationFailure,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_ObjectContextEditKeyValidationFailure_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// RequiredFieldValue and the two Required entries after it form a group of short
            /// phrases rather than full messages.
            /// </summary>
            private static String _RequiredFieldValue = "CommonBusiness.Common.ObjectContextMessages.RequiredFieldValue";
            /// <summary>
            /// The default is the single word Value, with no sentence around it, so it reads as a
            /// field label.
            /// </summary>
            private static String _RequiredFieldValue_DefaultValue = "Value";
            /// <summary>
            /// Same pattern as the other properties; the wrapper carries the label text and the
            /// key, nothing more.
            /// </summary>
            public static TranslatorValueWrapper RequiredFieldValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequiredFieldValue,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_RequiredFieldValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The key keeps the RequiredPageIdentification wording of the property.
            /// </summary>
            private static String _RequiredPageIdentification = "CommonBusiness.Common.ObjectContextMessages.RequiredPageIdentification";
            /// <summary>
            /// The default is a noun phrase with no verb and no closing punctuation, At least one
            /// Page Identification item.
            /// </summary>
            private static String _RequiredPageIdentification_DefaultValue = "At least one Page Identification item";
            public static TranslatorValueWrapper RequiredPageIdentification
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequiredPageIdentification,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_RequiredPageIdentification_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The key and property name keep the MetaUserAttribute wording while the default text
            /// speaks of a Field item, so searching the default text for MetaUserAttribute finds
            /// nothing.
            /// </summary>
            private static String _RequiredMetaUserAttribute = "CommonBusiness.Common.ObjectContextMessages.RequiredMetaUserAttribute";
            /// <summary>
            /// Follows the same wrapper pattern as the preceding Required entries.
            /// </summary>
            private static String _RequiredMetaUserAttribute_DefaultValue = "At least one Field item";
            public static TranslatorValueWrapper RequiredMetaUserAttribute
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequiredMetaUserAttribute,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_RequiredMetaUserAttribute_DefaultValue)
                    };
                }
            }

            #region CommonBusiness.Framework


            /// <summary>
            /// Every entry in this region starts with FlatTreeRowCreatorsAwardDetail and then
            /// splits into Header entries (Award, Award Date, Award Value, Award State) and Content
            /// entries (report labels, company, contract value, lot, documents, detail link and
            /// evaluations), plus one AddDocument entry.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailHeaderAward = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailHeaderAward";
            private static String _FlatTreeRowCreatorsAwardDetailHeaderAward_DefaultValue = "Award";
            /// <summary>
            /// The first of four Header entries; their defaults are short title-case labels.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailHeaderAward
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailHeaderAward,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailHeaderAward_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The Header entries differ only in their last word, so the key suffix after
            /// HeaderAward picks the label: nothing for Award, Date for Award Date, Value for Award
            /// Value, State for Award State.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailHeaderAwardDate = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailHeaderAwardDate";
            private static String _FlatTreeRowCreatorsAwardDetailHeaderAwardDate_DefaultValue = "Award Date";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailHeaderAwardDate
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailHeaderAwardDate,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailHeaderAwardDate_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default is Award Value, the same text whose key suffix is AwardValue.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailHeaderAwardValue = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailHeaderAwardValue";
            private static String _FlatTreeRowCreatorsAwardDetailHeaderAwardValue_DefaultValue = "Award Value";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailHeaderAwardValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailHeaderAwardValue,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailHeaderAwardValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last of the four Header entries; its default is Award State.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailHeaderAwardState = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailHeaderAwardState";
            private static String _FlatTreeRowCreatorsAwardDetailHeaderAwardState_DefaultValue = "Award State";
            /// <summary>
            /// Each read builds a new wrapper, as for every other entry.
            /// </summary>
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailHeaderAwardState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailHeaderAwardState,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailHeaderAwardState_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The default ends with a colon, Preliminary Report:, so it reads as a lead-in label
            /// placed before other content.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentPreliminaryReport = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentPreliminaryReport";
            private static String _FlatTreeRowCreatorsAwardDetailContentPreliminaryReport_DefaultValue = "Preliminary Report:";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentPreliminaryReport
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentPreliminaryReport,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentPreliminaryReport_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Also ends with a colon, matching the Preliminary Report entry above; the two differ
            /// only in the first word of key suffix and text.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentFinalReport = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentFinalReport";
            private static String _FlatTreeRowCreatorsAwardDetailContentFinalReport_DefaultValue = "Final Report:";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentFinalReport
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentFinalReport,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentFinalReport_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default is Awarded Company, with no colon, unlike the two report labels before
            /// it.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentAwardedCompany = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentAwardedCompany";
            private static String _FlatTreeRowCreatorsAwardDetailContentAwardedCompany_DefaultValue = "Awarded Company";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentAwardedCompany
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentAwardedCompany,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentAwardedCompany_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default Contract Value is a plain title-case label with no trailing punctuation.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentContractValue = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentContractValue";
            private static String _FlatTreeRowCreatorsAwardDetailContentContractValue_DefaultValue = "Contract Value";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentContractValue
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentContractValue,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentContractValue_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default Awarded lot starts its second word in lowercase, unlike the title-case
            /// labels around it, so any text matching on Awarded Lot will not find it.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentAwardedLot = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentAwardedLot";
            private static String _FlatTreeRowCreatorsAwardDetailContentAwardedLot_DefaultValue = "Awarded lot";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentAwardedLot
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentAwardedLot,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentAwardedLot_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default Document(s) puts the plural in parentheses, so one text serves for one
            /// or several documents and no count is read here.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentDocuments = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentDocuments";
            private static String _FlatTreeRowCreatorsAwardDetailContentDocuments_DefaultValue = "Document(s)";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentDocuments,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentDocuments_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The property and key say AddDocument but the default text is Download; pick this
            /// entry by its name when wiring it up, and search for Download to find it from the
            /// displayed wording.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailAddDocument = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailAddDocument";
            private static String _FlatTreeRowCreatorsAwardDetailAddDocument_DefaultValue = "Download";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailAddDocument
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailAddDocument,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailAddDocument_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The default View Detail is an action label, not a field label like most entries in
            /// this region.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentViewDetail = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentViewDetail";
            private static String _FlatTreeRowCreatorsAwardDetailContentViewDetail_DefaultValue = "View Detail";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentViewDetail
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentViewDetail,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentViewDetail_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The default Evaluations is a plural heading; the two evaluation entries after it use
            /// the same ContentEvaluation wording in their keys.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentEvaluations = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentEvaluations";
            private static String _FlatTreeRowCreatorsAwardDetailContentEvaluations_DefaultValue = "Evaluations";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentEvaluations
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentEvaluations,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentEvaluations_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default is Buyer Evaluation; it and the next entry differ only in their first
            /// word, Buyer or Supplier.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation";
            private static String _FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation_DefaultValue = "Buyer Evaluation";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default is Supplier Evaluation, the last of the award-detail Content labels.
            /// </summary>
            private static String _FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation = "CommonBusiness.Common.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation";
            private static String _FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation_DefaultValue = "Supplier Evaluation";
            public static TranslatorValueWrapper FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The key moves from the FlatTreeRowCreators prefix to TreeView, but stays in the same
            /// class and key prefix.
            /// </summary>
            private static String _TreeViewResultsFound = "CommonBusiness.Common.ObjectContextMessages.TreeViewResultsFound";
            /// <summary>
            /// The default is a lowercase fragment, results found, with no number or placeholder in
            /// it, so the text alone carries no count.
            /// </summary>
            private static String _TreeViewResultsFound_DefaultValue = "results found";
            public static TranslatorValueWrapper TreeViewResultsFound
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TreeViewResultsFound,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_TreeViewResultsFound_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The key names a search-word length message for the tree view.
            /// </summary>
            private static String _TreeViewInvalidSearchWordLength = "CommonBusiness.Common.ObjectContextMessages.TreeViewInvalidSearchWordLength";
            /// <summary>
            /// The limit of 3 characters is written literally inside the default text; nothing in
            /// this class reads or enforces a length, so changing a length rule elsewhere leaves
            /// this wording unchanged.
            /// </summary>
            private static String _TreeViewInvalidSearchWordLength_DefaultValue = "Search word must be at least 3 characters.";
            public static TranslatorValueWrapper TreeViewInvalidSearchWordLength
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TreeViewInvalidSearchWordLength,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_TreeViewInvalidSearchWordLength_DefaultValue)
                    };
                }
            }

            #endregion CommonBusiness.Framework
        }

        /// <summary>
        /// Keys here start with CommonBusiness.Events.EventsMessages. Four of the entries share the
        /// EventSubscriptionEditSave prefix and name what a save needs: an event, a name and
        /// description, a job and a recipient.
        /// </summary>
        public static class EventsMessages
        {
            /// <summary>
            /// The default asks the user to choose an event; like the other Save entries it is a
            /// complete sentence ending in an exclamation mark.
            /// </summary>
            private static String _EventSubscriptionEditSaveEventSelection = "CommonBusiness.Events.EventsMessages.EventSubscriptionEditSaveEventSelection";
            private static String _EventSubscriptionEditSaveEventSelection_DefaultValue = "Choose a event to subscribe!";
            public static TranslatorValueWrapper EventSubscriptionEditSaveEventSelection
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EventSubscriptionEditSaveEventSelection,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_EventSubscriptionEditSaveEventSelection_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// One message covers two fields, name and description, so a single wrapper serves
            /// whichever of them is missing.
            /// </summary>
            private static String _EventSubscriptionEditSaveNameValidation = "CommonBusiness.Events.EventsMessages.EventSubscriptionEditSaveNameValidation";
            private static String _EventSubscriptionEditSaveNameValidation_DefaultValue = "Name and description are mandatory fields!";
            public static TranslatorValueWrapper EventSubscriptionEditSaveNameValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EventSubscriptionEditSaveNameValidation,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_EventSubscriptionEditSaveNameValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same pattern as the other Save entries; changing the default changes only the
            /// wording, never the key.
            /// </summary>
            private static String _EventSubscriptionEditSaveJobValidation = "CommonBusiness.Events.EventsMessages.EventSubscriptionEditSaveJobValidation";
            private static String _EventSubscriptionEditSaveJobValidation_DefaultValue = "Choose a Job.!";
            public static TranslatorValueWrapper EventSubscriptionEditSaveJobValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EventSubscriptionEditSaveJobValidation,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_EventSubscriptionEditSaveJobValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last of the four Save entries; its key suffix is RecipientValidation.
            /// </summary>
            private static String _EventSubscriptionEditSaveRecipientValidation = "CommonBusiness.Events.EventsMessages.EventSubscriptionEditSaveRecipientValidation";
            private static String _EventSubscriptionEditSaveRecipientValidation_DefaultValue = "Choose a Recipient.!";
            public static TranslatorValueWrapper EventSubscriptionEditSaveRecipientValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EventSubscriptionEditSaveRecipientValidation,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_EventSubscriptionEditSaveRecipientValidation_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The default is the lowercase plural categories with no number, the same fragment
            /// style as results found.
            /// </summary>
            private static String _EventSubscriptionEditNumberOfCategoriesForAlert = "CommonBusiness.Events.EventsMessages.EventSubscriptionEditNumberOfCategoriesForAlert";
            private static String _EventSubscriptionEditNumberOfCategoriesForAlert_DefaultValue = "categories";
            public static TranslatorValueWrapper EventSubscriptionEditNumberOfCategoriesForAlert
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EventSubscriptionEditNumberOfCategoriesForAlert,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_EventSubscriptionEditNumberOfCategoriesForAlert_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The key uses EmailContentAlert rather than the Save prefix, though the default is
            /// also a choose-something message.
            /// </summary>
            private static String _EventSubscriptionEditEmailContentAlert = "CommonBusiness.Events.EventsMessages.EventSubscriptionEditEmailContentAlert";
            private static String _EventSubscriptionEditEmailContentAlert_DefaultValue = "Choose a content for the email!";
            public static TranslatorValueWrapper EventSubscriptionEditEmailContentAlert
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EventSubscriptionEditEmailContentAlert,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_EventSubscriptionEditEmailContentAlert_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default reports that a configuration with the same fields already exists; the
            /// key names a DateEventConfiguration, not an event subscription.
            /// </summary>
            private static String _DateEventConfigurationDuplicated = "CommonBusiness.Events.EventsMessages.DateEventConfigurationDuplicated";
            private static String _DateEventConfigurationDuplicated_DefaultValue = "There is already a configuration with the same fields.";
            public static TranslatorValueWrapper DateEventConfigurationDuplicated
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DateEventConfigurationDuplicated,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_DateEventConfigurationDuplicated_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The default Market is a single-word name, used where a parameter label is needed
            /// rather than a message.
            /// </summary>
            private static String _MarketParameterName = "CommonBusiness.Events.EventsMessages.MarketParameterName";
            private static String _MarketParameterName_DefaultValue = "Market";
            public static TranslatorValueWrapper MarketParameterName
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MarketParameterName,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_MarketParameterName_DefaultValue)
                    };
                }
            }
        }

        /// <summary>
        /// This class holds one entry. Its key prefix is written
        /// CommonBusiness.Referencedata.ReferenceDataMessages, with a lowercase d in the second
        /// segment unlike the class name, and the key sent is exactly that literal.
        /// </summary>
        public static class ReferenceDataMessages
        {
            /// <summary>
            /// The last segment World matches the property name, as in the other classes.
            /// </summary>
            private static String _World = "CommonBusiness.Referencedata.ReferenceDataMessages.World";
            /// <summary>
            /// The default is all capitals, WORLD, unlike the title-case or sentence-case defaults
            /// elsewhere in the file.
            /// </summary>
            private static String _World_DefaultValue = "WORLD";
            /// <summary>
            /// Same read-only pattern: each read returns a new wrapper around the key and the WORLD
            /// default.
            /// </summary>
            public static TranslatorValueWrapper World
            {
                get
                {
                    // ScopeCode is again SentenceTypeDataContract._GetModel, so this class shares
                    // the scope used by every other class in the file.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _World,
                        ScopeCode = SentenceTypeDataContract._GetModel,
                        DefaultValue = new StringValueWrapper(_World_DefaultValue)
                    };
                }
            }
        }
    }
}
