/*
 * Holds pairs of string constants, a dotted lookup key and an English fallback text, for
 * advertising messages, categorization-system labels and category bulk-action messages, and
 * exposes many of these pairs as static read-only properties. Each property getter builds a new
 * TranslatorValueWrapper. Its ScreenCode is the key, its ScopeCode is
 * SentenceTypeDataContract.General, and its DefaultValue is the fallback text wrapped in a new
 * StringValueWrapper. No state is shared or changed, because every value is a compile-time
 * constant, so the properties can be read in any order and any number of times. The message
 * classes are nested inside the partial CommunitySentences class, and AdvertisingMessages and
 * CategoriesMessages are partial as well.
 */
using AlneDex.Mvc.Community.Localization;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class AdvertisingMessages
        {
            // Advertising - AdCampaignEdit_SaveEndDate_validation
            const string _AdCampaignEditSaveEndDateValidation = "Community.Advertising.AdvertisingMessages.AdCampaignEditSaveEndDateValidation";
            /// <summary>
            /// Each message here is a pair of private constants: _Name holds the key string and
            /// _Name_DefaultValue holds the English text. This is the same pairing that the
            /// CategorizationSystemMessages properties use to fill ScreenCode and DefaultValue.
            /// </summary>
            const string _AdCampaignEditSaveEndDateValidation_DefaultValue = "End date must not be before the beginning date.";

            // Advertising - AdCampaignEdit_SaveBeginningDate_validation
            const string _AdCampaignEditSaveBeginningDateValidation = "Community.Advertising.AdvertisingMessages.AdCampaignEditSaveBeginningDateValidation";
            /// <summary>
            /// Each key string is Community.Advertising.AdvertisingMessages followed by the
            /// constant name without its leading underscore. For example,
            /// _AdCampaignEditSaveBeginningDateValidation holds
            /// Community.Advertising.AdvertisingMessages.AdCampaignEditSaveBeginningDateValidation,
            /// and new entries that keep this shape stay easy to match between identifier and key.
            /// </summary>
            const string _AdCampaignEditSaveBeginningDateValidation_DefaultValue = "The beginning date must not be before today. ";

            // Advertising - AdCampaignEdit_Save_createSuccess
            const string _AdCampaignEditSaveCreateSuccess = "Community.Advertising.AdvertisingMessages.AdCampaignEditSaveCreateSuccess";
            /// <summary>
            /// Creating and updating an AdCampaign use two separate keys, CreateSuccess and
            /// SaveSuccess, each with its own fallback text, so the two outcomes are never confused
            /// by sharing one entry.
            /// </summary>
            const string _AdCampaignEditSaveCreateSuccess_DefaultValue = "AdCampaign created with success.";

            // Advertising - AdCampaignEdit_Save_saveSuccess
            const string _AdCampaignEditSaveSaveSuccess = "Community.Advertising.AdvertisingMessages.AdCampaignEditSaveSaveSuccess";
            /// <summary>
            /// Being private members, these constants are visible only inside AdvertisingMessages,
            /// and code outside it cannot read them directly.
            /// </summary>
            const string _AdCampaignEditSaveSaveSuccess_DefaultValue = "AdCampaign successfully updated.";

            // Advertising - AdCampaign_InvalidId
            const string _AdCampaignInvalidId = "Community.Advertising.AdvertisingMessages.AdCampaignInvalidId";
            /// <summary>
            /// Because these are const fields, the key and the text are fixed at compile time.
            /// Editing the string changes the value every reader receives, while renaming the
            /// identifier leaves the string, and so the key, unchanged.
            /// </summary>
            const string _AdCampaignInvalidId_DefaultValue = "The current AdCampaign is invalid.";

            // Advertising - AdInstanceEdit_AddCompanies_duplicate_validation
            const string _AdInstanceEditAddCompaniesDuplicateValidation = "Community.Advertising.AdvertisingMessages.AdInstanceEditAddCompaniesDuplicateValidation";
            /// <summary>
            /// The duplicate check on adding companies has its own key, separate from the create
            /// and edit success keys of AdInstanceEdit below.
            /// </summary>
            const string _AdInstanceEditAddCompaniesDuplicateValidation_DefaultValue = "Cannot insert duplicates";

            // Advertising - AdInstanceEdit_create_Success
            const string _AdInstanceEditCreateSuccess = "Community.Advertising.AdvertisingMessages.AdInstanceEditCreateSuccess";
            /// <summary>
            /// AdInstanceEdit has one create pair and one edit pair. Their keys differ only in
            /// Create versus Edit, and their fallback texts differ only in created versus updated.
            /// </summary>
            const string _AdInstanceEditCreateSuccess_DefaultValue = "Instance successfully created.";

            // Advertising - AdInstanceEdit_edit_Success
            const string _AdInstanceEditEditSuccess = "Community.Advertising.AdvertisingMessages.AdInstanceEditEditSuccess";
            const string _AdInstanceEditEditSuccess_DefaultValue = "Instance successfully updated.";

            // Advertising - AdZoneEdit_create_Success
            const string _AdZoneEditCreateSuccess = "Community.Advertising.AdvertisingMessages.AdZoneEditCreateSuccess";
            /// <summary>
            /// AdZoneEdit repeats the AdInstanceEdit create and edit pattern exactly, with Zone in
            /// place of Instance in both the key and the text.
            /// </summary>
            const string _AdZoneEditCreateSuccess_DefaultValue = "Zone successfully created.";

            // Advertising - AdZoneEdit_edit_Success
            const string _AdZoneEditEditSuccess = "Community.Advertising.AdvertisingMessages.AdZoneEditEditSuccess";
            const string _AdZoneEditEditSuccess_DefaultValue = "Zone successfully updated.";

            // Advertising - SmartyTips_SuccessfullyCreated
            const string _SmartyTipSuccessfullyCreated = "Community.Advertising.AdvertisingMessages.SmartyTipSuccessfullyCreated";
            /// <summary>
            /// The SmartyTip created and updated pairs follow the same create-versus-update split
            /// as the campaign, instance and zone entries above.
            /// </summary>
            const string _SmartyTipSuccessfullyCreated_DefaultValue = "Smarty Tip Successfully created.";

            // Advertising - SmartyTips_SuccessfullyUpdated
            const string _SmartyTipSuccessfullyUpdated = "Community.Advertising.AdvertisingMessages.SmartyTipSuccessfullyUpdated";
            const string _SmartyTipSuccessfullyUpdated_DefaultValue = "Smarty Tip Successfully updated.";

            // Advertising - SmartyTips_Description_Required
            const string _SmartyTipDesciptionRequired = "Community.Advertising.AdvertisingMessages.SmartyTipDesciptionRequired";
            /// <summary>
            /// This key string repeats the identifier's spelling Desciption letter for letter. The
            /// value handed on is the string, so renaming the identifier does not alter the key,
            /// but any edit to the string does.
            /// </summary>
            const string _SmartyTipDesciptionRequired_DefaultValue = "Tip description";
        }

        /// <summary>
        /// This class is not partial, unlike CommunitySentences, AdvertisingMessages and
        /// CategoriesMessages, so every constant and property it has is declared in this body. Its
        /// constants are private and are read only by the properties below.
        /// </summary>
        public static class CategorizationSystemMessages
        {
            // Categorization Systems - Main Categorization Systems WidgetElement - CPV
            const string _CPVLabel = "Community.Categories.CategorizationSystemMessages.CPVLabel";
            /// <summary>
            /// Keys here follow Community.Categories.CategorizationSystemMessages followed by the
            /// entry name. The CPV entries form a main group (system label, main object,
            /// supplementary object) and an additional group (parent list, item, main,
            /// supplementary).
            /// </summary>
            const string _CPVLabel_DefaultValue = "CPV Classification";

            // Categorization Systems - Main Categorization Systems WidgetElement - CPV
            const string _CPVMainObjectLabel = "Community.Categories.CategorizationSystemMessages.CPVMainObjectLabel";
            /// <summary>
            /// _CPVMainObjectLabel and _CPVAdditionalMainObjectLabel below share the default text
            /// CPV Main Vocabulary but use distinct keys, so the wrappers built from them differ
            /// only in ScreenCode.
            /// </summary>
            const string _CPVMainObjectLabel_DefaultValue = "CPV Main Vocabulary";

            // Categorization Systems - Main Categorization Systems WidgetElement - CPV
            const string _CPVSupplementaryObjectLabel = "Community.Categories.CategorizationSystemMessages.CPVSupplementaryObjectLabel";
            /// <summary>
            /// In the same way, _CPVSupplementaryObjectLabel and
            /// _CPVAdditionalSupplementaryObjectLabel share one text under two different keys.
            /// </summary>
            const string _CPVSupplementaryObjectLabel_DefaultValue = "CPV Supplementary Vocabulary";

            // Categorization Systems - Additional Categorization Systems WidgetElement - CPV
            const string _CPVAdditionalParentObjectsLabel = "Community.Categories.CategorizationSystemMessages.CPVAdditionalParentObjectsLabel";
            /// <summary>
            /// The parent entry is the plural list heading, Additional Classifications List, while
            /// the item entry that follows is the singular Additional Classification.
            /// </summary>
            const string _CPVAdditionalParentObjectsLabel_DefaultValue = "Additional Classifications List";

            // Categorization Systems - Additional Categorization Systems WidgetElement - CPV
            const string _CPVAdditionalItemObjectsLabel = "Community.Categories.CategorizationSystemMessages.CPVAdditionalItemObjectsLabel";
            const string _CPVAdditionalItemObjectsLabel_DefaultValue = "Additional Classification";

            // Categorization Systems - Additional Categorization Systems WidgetElement - CPV
            const string _CPVAdditionalMainObjectLabel = "Community.Categories.CategorizationSystemMessages.CPVAdditionalMainObjectLabel";
            /// <summary>
            /// The additional main and supplementary pairs mirror the main-group pairs above, with
            /// Additional inserted after CPV in both the identifier and the key.
            /// </summary>
            const string _CPVAdditionalMainObjectLabel_DefaultValue = "CPV Main Vocabulary";

            // Categorization Systems - Additional Categorization Systems WidgetElement - CPV
            const string _CPVAdditionalSupplementaryObjectLabel = "Community.Categories.CategorizationSystemMessages.CPVAdditionalSupplementaryObjectLabel";
            const string _CPVAdditionalSupplementaryObjectLabel_DefaultValue = "CPV Supplementary Vocabulary";

            // Categorization Systems - Main Categorization Systems WidgetElement - NIPEZ
            const string _NIPEZLabel = "Community.Categories.CategorizationSystemMessages.NIPEZLabel";
            /// <summary>
            /// The NIPEZ set has every CPV entry, with keys that differ only in the NIPEZ prefix,
            /// plus one extra main-group pair, _NIPEZMainObjectNIPEZLabel.
            /// </summary>
            const string _NIPEZLabel_DefaultValue = "CPV Classification";

            // Categorization Systems - Main Categorization Systems WidgetElement - NIPEZ
            const string _NIPEZMainObjectNIPEZLabel = "Community.Categories.CategorizationSystemMessages.NIPEZMainObjectNIPEZLabel";
            /// <summary>
            /// This extra pair sits alongside _NIPEZMainObjectLabel below. Its key repeats the
            /// system name, a shape that the CALVALIO and UNSPSC main-object keys also use.
            /// </summary>
            const string _NIPEZMainObjectNIPEZLabel_DefaultValue = "NIPEZ Classification";

            // Categorization Systems - Main Categorization Systems WidgetElement - NIPEZ
            const string _NIPEZMainObjectLabel = "Community.Categories.CategorizationSystemMessages.NIPEZMainObjectLabel";
            const string _NIPEZMainObjectLabel_DefaultValue = "CPV Main Vocabulary";

            // Categorization Systems - Main Categorization Systems WidgetElement - NIPEZ
            const string _NIPEZSupplementaryObjectLabel = "Community.Categories.CategorizationSystemMessages.NIPEZSupplementaryObjectLabel";
            /// <summary>
            /// The NIPEZ main group ends here, with the same three main-group parts that CPV has,
            /// plus the extra NIPEZ-named entry.
            /// </summary>
            const string _NIPEZSupplementaryObjectLabel_DefaultValue = "CPV Supplementary Vocabulary";

            // Categorization Systems - Additional Categorization Systems WidgetElement - NIPEZ
            const string _NIPEZAdditionalParentObjectsLabel = "Community.Categories.CategorizationSystemMessages.NIPEZAdditionalParentObjectsLabel";
            /// <summary>
            /// The four NIPEZ additional pairs mirror the four CPV additional pairs member for
            /// member, including the plural ParentObjects and ItemObjects in their names.
            /// </summary>
            const string _NIPEZAdditionalParentObjectsLabel_DefaultValue = "Additional Classifications List";

            // Categorization Systems - Additional Categorization Systems WidgetElement - NIPEZ
            const string _NIPEZAdditionalItemObjectsLabel = "Community.Categories.CategorizationSystemMessages.NIPEZAdditionalItemObjectsLabel";
            const string _NIPEZAdditionalItemObjectsLabel_DefaultValue = "Additional Classification";

            // Categorization Systems - Additional Categorization Systems WidgetElement - NIPEZ
            const string _NIPEZAdditionalMainObjectLabel = "Community.Categories.CategorizationSystemMessages.NIPEZAdditionalMainObjectLabel";
            const string _NIPEZAdditionalMainObjectLabel_DefaultValue = "CPV Main Vocabulary";

            // Categorization Systems - Additional Categorization Systems WidgetElement - NIPEZ
            const string _NIPEZAdditionalSupplementaryObjectLabel = "Community.Categories.CategorizationSystemMessages.NIPEZAdditionalSupplementaryObjectLabel";
            const string _NIPEZAdditionalSupplementaryObjectLabel_DefaultValue = "CPV Supplementary Vocabulary";

            // Categorization Systems - Main Categorization Systems WidgetElement - CALVALIO
            const string _CALVALIOLabel = "Community.Categories.CategorizationSystemMessages.CALVALIOLabel";
            /// <summary>
            /// CALVALIO only defines a system label and a single main-object label. It has no
            /// supplementary or additional entries here.
            /// </summary>
            const string _CALVALIOLabel_DefaultValue = "CALVALIO Classification";

            // Categorization Systems - Main Categorization Systems WidgetElement - CALVALIO
            const string _CALVALIOMainObjectCALVALIOLabel = "Community.Categories.CategorizationSystemMessages.CALVALIOMainObjectCALVALIOLabel";
            /// <summary>
            /// The main-object key repeats the system name as MainObjectCALVALIOLabel, which is the
            /// same shape as NIPEZMainObjectNIPEZLabel and UNSPSCMainObjectUNSPSCLabel.
            /// </summary>
            const string _CALVALIOMainObjectCALVALIOLabel_DefaultValue = "CALVALIO Category";

            // Categorization Systems - Main Categorization Systems WidgetElement - UNSPSC
            const string _UNSPSCLabel = "Community.Categories.CategorizationSystemMessages.UNSPSCLabel";
            /// <summary>
            /// _UNSPSCLabel and _UNSPSCMainObjectUNSPSCLabel both default to UNSPSC Category but
            /// use distinct keys.
            /// </summary>
            const string _UNSPSCLabel_DefaultValue = "UNSPSC Category";

            // Categorization Systems - Main Categorization Systems WidgetElement - UNSPSC
            const string _UNSPSCMainObjectUNSPSCLabel = "Community.Categories.CategorizationSystemMessages.UNSPSCMainObjectUNSPSCLabel";
            const string _UNSPSCMainObjectUNSPSCLabel_DefaultValue = "UNSPSC Category";

            // Categorization Systems - Additional Categorization Systems WidgetElement - UNSPSC
            const string _UNSPSCAdditionalParentObjectLabel = "Community.Categories.CategorizationSystemMessages.UNSPSCAdditionalParentObjectLabel";
            /// <summary>
            /// The UNSPSC additional names use the singular ParentObject and ItemObject, where CPV
            /// and NIPEZ use ParentObjects and ItemObjects. The properties below use the same
            /// singular names, so a search for the plural form will not find them.
            /// </summary>
            const string _UNSPSCAdditionalParentObjectLabel_DefaultValue = "UNSPSC Additional Categories List";

            // Categorization Systems - Additional Categorization Systems WidgetElement - UNSPSC
            const string _UNSPSCAdditionalItemObjectLabel = "Community.Categories.CategorizationSystemMessages.UNSPSCAdditionalItemObjectLabel";
            const string _UNSPSCAdditionalItemObjectLabel_DefaultValue = "UNSPSC Additional Categories";

            // *** Categorization Systems CPV ***
            public static TranslatorValueWrapper CPVLabel
            {
                get
                {
                    // Every read runs this getter again and returns a freshly built
                    // TranslatorValueWrapper holding a fresh StringValueWrapper. Nothing is
                    // cached, so two reads yield two distinct objects, and a change a caller makes
                    // to one does not reach the next read.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CPVLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CPVLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Main Categorization Systems WidgetElement - CPV
            public static TranslatorValueWrapper CPVMainObjectLabel
            {
                get
                {
                    // Reading CPVMainObjectLabel yields ScreenCode
                    // Community.Categories.CategorizationSystemMessages.CPVMainObjectLabel,
                    // ScopeCode General, and a DefaultValue wrapping CPV Main Vocabulary.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CPVMainObjectLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CPVMainObjectLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Main Categorization Systems WidgetElement - CPV
            public static TranslatorValueWrapper CPVSupplementaryObjectLabel
            {
                get
                {
                    // Every property in this class sets ScopeCode to
                    // SentenceTypeDataContract.General. The scope is the only field that is not
                    // taken from the paired constants.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CPVSupplementaryObjectLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CPVSupplementaryObjectLabel_DefaultValue)
                    };
                }
            }
            
            // Categorization Systems - Additional Categorization Systems WidgetElement - CPV

            public static TranslatorValueWrapper CPVAdditionalParentObjectsLabel
            {
                get
                {
                    // The qualified CategorizationSystemMessages._Name form refers to the same
                    // private constant that the bare name would inside this class. ScreenCode and
                    // DefaultValue must come from one matched pair, or the key and the text would
                    // belong to different entries.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CPVAdditionalParentObjectsLabel,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CPVAdditionalParentObjectsLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Additional Categorization Systems WidgetElement - CPV
            public static TranslatorValueWrapper CPVAdditionalItemObjectsLabel
            {
                get
                {
                    // Reading CPVAdditionalItemObjectsLabel yields the key ending in
                    // CPVAdditionalItemObjectsLabel and the fallback text Additional
                    // Classification.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CPVAdditionalItemObjectsLabel,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CPVAdditionalItemObjectsLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Additional Categorization Systems WidgetElement - CPV
            public static TranslatorValueWrapper CPVAdditionalMainObjectLabel
            {
                get
                {
                    // This wrapper matches the one from CPVMainObjectLabel in ScopeCode and
                    // default text, CPV Main Vocabulary, and differs only in its ScreenCode.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CPVAdditionalMainObjectLabel,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CPVAdditionalMainObjectLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Additional Categorization Systems WidgetElement - CPV
            public static TranslatorValueWrapper CPVAdditionalSupplementaryObjectLabel
            {
                get
                {
                    // This wrapper likewise matches CPVSupplementaryObjectLabel except for
                    // ScreenCode. Both fallback texts read CPV Supplementary Vocabulary.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CPVAdditionalSupplementaryObjectLabel,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CPVAdditionalSupplementaryObjectLabel_DefaultValue)
                    };
                }
            }

            // *** Categorization Systems NIPEZ ***
            public static TranslatorValueWrapper NIPEZLabel
            {
                get
                {
                    // The NIPEZ properties start here. Each one reads the NIPEZ-prefixed pair with
                    // the same name, in the same order as the CPV properties above.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._NIPEZLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._NIPEZLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Main Categorization Systems WidgetElement - NIPEZ
            public static TranslatorValueWrapper NIPEZMainObjectNIPEZLabel
            {
                get
                {
                    // Reading NIPEZMainObjectNIPEZLabel yields the key ending in
                    // NIPEZMainObjectNIPEZLabel and the fallback text NIPEZ Classification.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._NIPEZMainObjectNIPEZLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._NIPEZMainObjectNIPEZLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Main Categorization Systems WidgetElement - NIPEZ
            public static TranslatorValueWrapper NIPEZMainObjectLabel
            {
                get
                {
                    // This property and NIPEZMainObjectNIPEZLabel above are two separate wrappers
                    // with different keys, even though both belong to the NIPEZ main group.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._NIPEZMainObjectLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._NIPEZMainObjectLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Main Categorization Systems WidgetElement - NIPEZ
            public static TranslatorValueWrapper NIPEZSupplementaryObjectLabel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._NIPEZSupplementaryObjectLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._NIPEZSupplementaryObjectLabel_DefaultValue)
                    };
                }
            }


            // Categorization Systems - Additional Categorization Systems WidgetElement - NIPEZ

            public static TranslatorValueWrapper NIPEZAdditionalParentObjectsLabel
            {
                get
                {
                    // The NIPEZ additional properties mirror the CPV additional ones, including
                    // the plural ParentObjects and ItemObjects in their names.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._NIPEZAdditionalParentObjectsLabel,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._NIPEZAdditionalParentObjectsLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Additional Categorization Systems WidgetElement - NIPEZ
            public static TranslatorValueWrapper NIPEZAdditionalItemObjectsLabel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._NIPEZAdditionalItemObjectsLabel,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._NIPEZAdditionalItemObjectsLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Additional Categorization Systems WidgetElement - NIPEZ
            public static TranslatorValueWrapper NIPEZAdditionalMainObjectLabel
            {
                get
                {
                    // Reading NIPEZAdditionalMainObjectLabel yields the key ending in
                    // NIPEZAdditionalMainObjectLabel, with ScopeCode General like every other
                    // wrapper here.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._NIPEZAdditionalMainObjectLabel,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._NIPEZAdditionalMainObjectLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Additional Categorization Systems WidgetElement - NIPEZ
            public static TranslatorValueWrapper NIPEZAdditionalSupplementaryObjectLabel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._NIPEZAdditionalSupplementaryObjectLabel,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._NIPEZAdditionalSupplementaryObjectLabel_DefaultValue)
                    };
                }
            }

            // *** Categorization Systems CALVALIO ***
            public static TranslatorValueWrapper CALVALIOLabel
            {
                get
                {
                    // The CALVALIO system label reads its own constant, so its text can change
                    // without touching CPV or UNSPSC.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CALVALIOLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CALVALIOLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Main Categorization Systems WidgetElement - CALVALIO
            public static TranslatorValueWrapper CALVALIOMainObjectCALVALIOLabel
            {
                get
                {
                    // Reading CALVALIOMainObjectCALVALIOLabel yields the key ending in
                    // CALVALIOMainObjectCALVALIOLabel and the fallback text CALVALIO Category.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._CALVALIOMainObjectCALVALIOLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._CALVALIOMainObjectCALVALIOLabel_DefaultValue)
                    };
                }
            }

            // *** Categorization Systems UNSPSC ***
            public static TranslatorValueWrapper UNSPSCLabel
            {
                get
                {
                    // Reading UNSPSCLabel yields the key ending in UNSPSCLabel and the fallback
                    // text UNSPSC Category.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._UNSPSCLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._UNSPSCLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Main Categorization Systems WidgetElement - UNSPSC
            public static TranslatorValueWrapper UNSPSCMainObjectUNSPSCLabel
            {
                get
                {
                    // This wrapper carries the same fallback text as UNSPSCLabel, UNSPSC Category,
                    // so only its ScreenCode tells the two apart.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._UNSPSCMainObjectUNSPSCLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._UNSPSCMainObjectUNSPSCLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Additional Categorization Systems WidgetElement - UNSPSC
            public static TranslatorValueWrapper UNSPSCAdditionalParentObjectLabel
            {
                get
                {
                    // The property name is singular, UNSPSCAdditionalParentObjectLabel, and it
                    // matches its constant exactly. Code written against the CPV or NIPEZ naming
                    // must drop the s here.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._UNSPSCAdditionalParentObjectLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._UNSPSCAdditionalParentObjectLabel_DefaultValue)
                    };
                }
            }

            // Categorization Systems - Additional Categorization Systems WidgetElement - UNSPSC
            public static TranslatorValueWrapper UNSPSCAdditionalItemObjectLabel
            {
                get
                {
                    // Reading UNSPSCAdditionalItemObjectLabel yields the key ending in
                    // UNSPSCAdditionalItemObjectLabel and the fallback text UNSPSC Additional
                    // Categories.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategorizationSystemMessages._UNSPSCAdditionalItemObjectLabel, 
                        ScopeCode = SentenceTypeDataContract.General, 
                        DefaultValue = new StringValueWrapper(CategorizationSystemMessages._UNSPSCAdditionalItemObjectLabel_DefaultValue)
                    };
                }
            }
        }

        #region Categories - Search
        public static partial class CategoriesMessages
        {
            // Categories - Search - List - categories_activate_success
            public static TranslatorValueWrapper CategoryBulkActionActivateCategoriesSuccess
            {
                get
                {
                    // This getter compiles only while CategoriesMessages holds constants named
                    // _CategoryBulkActionActivateCategoriesSuccess and
                    // _CategoryBulkActionActivateCategoriesSuccess_DefaultValue. Renaming either
                    // one breaks it, and the same holds for every property in this class.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryBulkActionActivateCategoriesSuccess,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryBulkActionActivateCategoriesSuccess_DefaultValue)
                    };
                }
            }

            // Categories - Search - List - categories_activate_validation
            public static TranslatorValueWrapper CategoryBulkActionActivateCategoriesSelectionValidation
            {
                get
                {
                    // Each bulk action has a success wrapper and a selection-validation wrapper.
                    // This holds for activate, deactivate and delete, for both categories and
                    // category types, giving twelve properties in this class.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryBulkActionActivateCategoriesSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryBulkActionActivateCategoriesSelectionValidation_DefaultValue)
                    };
                }
            }

            // Categories - Search - List - categories_deactivate_success
            public static TranslatorValueWrapper CategoryBulkActionDeactivateCategoriesSuccess
            {
                get
                {
                    // This property follows the activate pair above, with Deactivate in place of
                    // Activate in both constant names it reads.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryBulkActionDeactivateCategoriesSuccess,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryBulkActionDeactivateCategoriesSuccess_DefaultValue)
                    };
                }
            }

            // Categories - Search - List - categories_deactivate_validation
            public static TranslatorValueWrapper CategoryBulkActionDeactivateCategoriesSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryBulkActionDeactivateCategoriesSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryBulkActionDeactivateCategoriesSelectionValidation_DefaultValue)
                    };
                }
            }

            // Widget Element - BulkActions - WidgetElementCategoryBulkAction_Delete
            public static TranslatorValueWrapper CategoryBulkActionDeleteCategoriesSuccess
            {
                get
                {
                    // The delete entries sit under a Widget Element heading, but they use the same
                    // shape and the General scope as the activate and deactivate entries.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryBulkActionDeleteCategoriesSuccess,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryBulkActionDeleteCategoriesSuccess_DefaultValue)
                    };
                }
            }

            // Widget Element - BulkActions - WidgetElementCategoryBulkAction_Delete
            public static TranslatorValueWrapper CategoryBulkActionDeleteCategoriesSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryBulkActionDeleteCategoriesSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryBulkActionDeleteCategoriesSelectionValidation_DefaultValue)
                    };
                }
            }

            // Category Types - Search - List - activate_success
            public static TranslatorValueWrapper CategoryTypeBulkActionActivateCategoriesSuccess
            {
                get
                {
                    // The category-type properties keep Categories in their names, as in
                    // CategoryTypeBulkActionActivateCategoriesSuccess, and callers must use these
                    // names exactly as they stand.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryTypeBulkActionActivateCategoriesSuccess,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryTypeBulkActionActivateCategoriesSuccess_DefaultValue)
                    };
                }
            }

            // Category Types - Search - List - activate_validation
            public static TranslatorValueWrapper CategoryTypeBulkActionActivateCategoriesSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryTypeBulkActionActivateCategoriesSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryTypeBulkActionActivateCategoriesSelectionValidation_DefaultValue)
                    };
                }
            }

            // Category Types - Search - List - deactivate_success
            public static TranslatorValueWrapper CategoryTypeBulkActionDeactivateCategoriesSuccess
            {
                get
                {
                    // This property reads the CategoryType deactivate success pair. Its name
                    // differs from the category version only in the CategoryType prefix.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryTypeBulkActionDeactivateCategoriesSuccess,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryTypeBulkActionDeactivateCategoriesSuccess_DefaultValue)
                    };
                }
            }

            // Category Types - Search - List - deactivate_validation
            public static TranslatorValueWrapper CategoryTypeBulkActionDeactivateCategoriesSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryTypeBulkActionDeactivateCategoriesSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryTypeBulkActionDeactivateCategoriesSelectionValidation_DefaultValue)
                    };
                }
            }

            // Category Types - BulkActions - Delete
            public static TranslatorValueWrapper CategoryTypeBulkActionDeleteCategoriesSuccess
            {
                get
                {
                    // This property reads the CategoryType delete success pair. Like every other
                    // wrapper here, it is rebuilt on each read and uses ScopeCode General.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryTypeBulkActionDeleteCategoriesSuccess,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryTypeBulkActionDeleteCategoriesSuccess_DefaultValue)
                    };
                }
            }

            // Category Types - BulkActions - Delete
            public static TranslatorValueWrapper CategoryTypeBulkActionDeleteCategoriesSelectionValidation
            {
                get
                {
                    // This last property completes the success and validation pair for
                    // category-type deletion. It reads the constants whose names end in
                    // DeleteCategoriesSelectionValidation.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = CategoriesMessages._CategoryTypeBulkActionDeleteCategoriesSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.General,
                        DefaultValue = new StringValueWrapper(CategoriesMessages._CategoryTypeBulkActionDeleteCategoriesSelectionValidation_DefaultValue)
                    };
                }
            }
        }
        #endregion
    }
}
