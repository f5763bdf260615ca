/*
 * Exposes tendering message sentences as static read-only properties, and each one builds and
 * returns a new TranslatorValueWrapper. Every property pairs a screen code, read from an
 * underscore-prefixed member named after the property, with a fallback string, read from the
 * member of the same name ending in _DefaultValue. Every property also tags the wrapper with the
 * Expression sentence scope. The getters share no mutable state and need no call order, since they
 * only read those static members when accessed. TenderingMessages and its enclosing
 * CommunitySentences are both partial, so other parts of the same classes can declare more
 * sentences and the underscore members.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Helpers
{
    /// <summary>
    /// Sentences auxiliary class
    /// </summary>
    public static partial class CommunitySentences
    {
        /// <summary>
        /// TenderingMessages values
        /// </summary>
        public static partial class TenderingMessages
        {
            /// <summary>
            /// Yes text
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsYesText
            {
                // The getter runs on every read, so each access yields a separate wrapper. Setting
                // a property on one returned wrapper does not change what the next read of
                // FinancialSettingsYesText gives.
                get
                {
                    // ScreenCode is the key and DefaultValue the text paired with it, taken from
                    // _FinancialSettingsYesText and _FinancialSettingsYesText_DefaultValue. Only
                    // this initializer ties the property to those members, so a renamed property
                    // keeps working as long as the initializer still names both.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsYesText,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_FinancialSettingsYesText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// No text
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsNoText
            {
                // The getter is built the same way as FinancialSettingsYesText, and the pair
                // differs only in the two members read. Swapping those members here would swap the
                // yes and no sentences.
                get
                {
                    // StringValueWrapper carries its full namespace because the file imports only
                    // Fenlalio.CommonLibrary.MvcBase.ValueWrappers and the translator contracts
                    // namespace, not Fenlalio.CommonLibrary.MvcLib.Expressions.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsNoText,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_FinancialSettingsNoText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ContractDetailModification_BuyerRejection_Log
            /// </summary>
            public static TranslatorValueWrapper ContractDetailModification_BuyerRejection_Log
            {
                // The property name itself contains underscores, and its members follow the same
                // rule: the key member is _ContractDetailModification_BuyerRejection_Log and the
                // default member is that name followed by _DefaultValue.
                get
                {
                    // ScopeCode is SentenceTypeDataContract.Expression here, as in every property
                    // of this class part. A sentence that needs another scope would have to set a
                    // different value in its own initializer.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractDetailModification_BuyerRejection_Log,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractDetailModification_BuyerRejection_Log_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// View Change State For
            /// </summary>
            public static TranslatorValueWrapper ContractViewChangeStateFor
            {
                // The default string is wrapped again on each read, so a new StringValueWrapper is
                // created alongside each TranslatorValueWrapper. Because the members are read at
                // access time, a change to them shows up on the next read.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractViewChangeStateFor,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractViewChangeStateFor_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Suspended
            /// </summary>
            public static TranslatorValueWrapper ContractSuspended
            {
                // ContractSuspended through ContractCeded form a run of seven contract-state
                // sentences, each wired to its own _Contract-prefixed key member and default
                // member.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractSuspended,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractSuspended_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Modified
            /// </summary>
            public static TranslatorValueWrapper ContractModified
            {
                // Nothing is cached, so two reads of ContractModified return two distinct objects.
                // Code that compares results by reference will not find them the same.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractModified,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractModified_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Extended
            /// </summary>
            public static TranslatorValueWrapper ContractExtended
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractExtended,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractExtended_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Completed
            /// </summary>
            public static TranslatorValueWrapper ContractCompleted
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractCompleted,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractCompleted_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Expired
            /// </summary>
            public static TranslatorValueWrapper ContractExpired
            {
                // ContractExpired and ContractFinished are separate keys with separate defaults.
                // The getters do not relate one state to another, so any mapping from a contract
                // state to one of these sentences is made by the caller.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractExpired,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractExpired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Finished
            /// </summary>
            public static TranslatorValueWrapper ContractFinished
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractFinished,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractFinished_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Ceded
            /// </summary>
            public static TranslatorValueWrapper ContractCeded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractCeded,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ContractCeded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Procedure Required
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequired
            {
                // ProcedureRequired and ProcedureDeleted are a pair with the same shape, keyed by
                // _ProcedureRequired and _ProcedureDeleted.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureRequired,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Procedure Deleted
            /// </summary>
            public static TranslatorValueWrapper ProcedureDeleted
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureDeleted,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureDeleted_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Doc Type Class Name Exists Message
            /// </summary>
            public static TranslatorValueWrapper DocTypeClassNameExists
            {
                // DocTypeClassNameExists and DocTypeClassSaved follow the same template, and
                // neither getter takes a class name or any other argument. The returned wrapper
                // holds only the key, scope and default text.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocTypeClassNameExists,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DocTypeClassNameExists_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Doc Type Class Saved Message
            /// </summary>
            public static TranslatorValueWrapper DocTypeClassSaved
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocTypeClassSaved,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_DocTypeClassSaved_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// SocialSecurityOverdueMonth
            /// </summary>
            public static TranslatorValueWrapper SocialSecurityOverdueMonth
            {
                // The two social security sentences differ only in their key member and default
                // member. Both are marked Expression like every other sentence here.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SocialSecurityOverdueMonth,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SocialSecurityOverdueMonth_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// SocialSecurityCurrentMonth
            /// </summary>
            public static TranslatorValueWrapper SocialSecurityCurrentMonth
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SocialSecurityCurrentMonth,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SocialSecurityCurrentMonth_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// IP saved
            /// </summary>
            public static TranslatorValueWrapper IpSaved
            {
                // IpSaved, UnableToDeleteIp, IpMandatory and IpNameMandatory make up the IP group.
                // Like every property here they are get-only, so callers can read new wrappers but
                // cannot replace the property.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _IpSaved,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_IpSaved_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Unable to delete Ip
            /// </summary>
            public static TranslatorValueWrapper UnableToDeleteIp
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UnableToDeleteIp,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_UnableToDeleteIp_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Ip Mandatory
            /// </summary>
            public static TranslatorValueWrapper IpMandatory
            {
                // IpMandatory and IpNameMandatory are distinct sentences with distinct keys, so
                // code that reports a missing value must choose the matching property.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _IpMandatory,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_IpMandatory_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Ip Name Mandatory
            /// </summary>
            public static TranslatorValueWrapper IpNameMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _IpNameMandatory,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_IpNameMandatory_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Connect User Saved
            /// </summary>
            public static TranslatorValueWrapper ConnectUserSaved
            {
                // ConnectUserSaved reads _ConnectUserSaved and _ConnectUserSaved_DefaultValue at
                // each access, and nothing runs before or after the initializer.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ConnectUserSaved,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ConnectUserSaved_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Email Info Text
            /// </summary>
            public static TranslatorValueWrapper EmailInfoText
            {
                // EmailInfoText is the last sentence in this class part. A new sentence added
                // after it follows the same template: a get-only static property, a key member, a
                // matching _DefaultValue member and the Expression scope.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EmailInfoText,
                        ScopeCode = SentenceTypeDataContract.Expression,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EmailInfoText_DefaultValue)
                    };
                }
            }
        }
    }
}
