/*
 * Supplies localizable phase labels, keyed by procedure profile and phase, plus two general texts,
 * as translator lookup descriptors. Each entry pairs a private static lookup key with a fallback
 * English text and exposes a public read-only property. That property's getter builds a fresh
 * TranslatorValueWrapper, with the scope fixed to SentenceTypeDataContract.Translator. Many keys
 * share the fallback "Tendering Phase", but each profile has its own key, so a stored translation
 * can word each profile differently. Nothing is assigned after initialisation, and properties can
 * be read in any order.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingPhasesMessages
        {
            /// <summary>
            /// Keys follow
            /// "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_&lt;profile&gt;_Phase_&lt;phase&gt;_Label".
            /// Here that gives profile Abierto and phase TenderingPhase, and the property name is
            /// the part after the class prefix.
            /// </summary>
            private static string _ProcedureProfile_Abierto_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_Abierto_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_Abierto_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_Abierto_Phase_TenderingPhase_Label
            {
                get
                {
                    // Each read constructs a separate wrapper, carrying the key as ScreenCode and
                    // "Tendering Phase" as the default.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_Abierto_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_Abierto_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile AcordoQuadroAquisicao. Its default is
            /// identical to Abierto's, so the two only diverge once a translation is stored under
            /// one of the keys.
            /// </summary>
            private static string _ProcedureProfile_AcordoQuadroAquisicao_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AcordoQuadroAquisicao_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AcordoQuadroAquisicao_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AcordoQuadroAquisicao_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AcordoQuadroAquisicao_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AcordoQuadroAquisicao_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile AcordoQuadroInstituicao. Its name differs from
            /// the previous profile only in the last word, so both the key string and the property
            /// name must change together when it is edited.
            /// </summary>
            private static string _ProcedureProfile_AcordoQuadroInstituicao_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AcordoQuadroInstituicao_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AcordoQuadroInstituicao_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AcordoQuadroInstituicao_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AcordoQuadroInstituicao_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AcordoQuadroInstituicao_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile AjusteDireto. A separate entry for
            /// CZAjusteDireto appears further down with its own key, so the two are translated
            /// independently.
            /// </summary>
            private static string _ProcedureProfile_AjusteDireto_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AjusteDireto_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AjusteDireto_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AjusteDireto_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AjusteDireto_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AjusteDireto_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile AjusteDiretoSimplificado. It shares the
            /// AjusteDireto prefix but is a distinct key, so a lookup for one never returns the
            /// other.
            /// </summary>
            private static string _ProcedureProfile_AjusteDiretoSimplificado_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AjusteDiretoSimplificado_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AjusteDiretoSimplificado_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AjusteDiretoSimplificado_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AjusteDiretoSimplificado_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AjusteDiretoSimplificado_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// First of nine numbered profiles, AP1 through AP9, each with its own key and the same
            /// "Tendering Phase" default.
            /// </summary>
            private static string _ProcedureProfile_AP1_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP1_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP1_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP1_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP1_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP1_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for profile AP2. Apart from the digit in the key and the property name, it is
            /// the same as the AP1 entry.
            /// </summary>
            private static string _ProcedureProfile_AP2_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP2_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP2_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP2_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP2_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP2_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for profile AP3. The default is unchanged, so only a stored translation can make
            /// its label differ from the other AP profiles.
            /// </summary>
            private static string _ProcedureProfile_AP3_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP3_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP3_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP3_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP3_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP3_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for profile AP4. It follows the same
            /// ProcedureProfile_APn_Phase_TenderingPhase_Label shape as its numbered neighbours.
            /// </summary>
            private static string _ProcedureProfile_AP4_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP4_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP4_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP4_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP4_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP4_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for profile AP5. Changing its default text affects only this profile's fallback,
            /// not AP1–AP9 as a group.
            /// </summary>
            private static string _ProcedureProfile_AP5_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP5_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP5_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP5_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP5_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP5_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for profile AP6. The wrapper built below holds this key and the shared
            /// "Tendering Phase" default.
            /// </summary>
            private static string _ProcedureProfile_AP6_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP6_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP6_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP6_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP6_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP6_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for profile AP7. Like the other numbered entries, it has no placeholder in its
            /// default.
            /// </summary>
            private static string _ProcedureProfile_AP7_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP7_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP7_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP7_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP7_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP7_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for profile AP8. The getter builds a new wrapper on every access, the same as
            /// all other entries here.
            /// </summary>
            private static string _ProcedureProfile_AP8_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP8_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP8_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP8_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP8_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP8_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for profile AP9, the last of the numbered series. Adding AP10 would need a new
            /// field pair and a property in this same shape.
            /// </summary>
            private static string _ProcedureProfile_AP9_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_AP9_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_AP9_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_AP9_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_AP9_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_AP9_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The phase segment here reads "Phase_Phase" rather than a named phase, yet the
            /// default is still "Tendering Phase". The key must be used exactly as written to reach
            /// its stored translation.
            /// </summary>
            private static string _ProcedureProfile_BudgetComparativeAnalysis_Phase_Phase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_BudgetComparativeAnalysis_Phase_Phase_Label";
            private static string _ProcedureProfile_BudgetComparativeAnalysis_Phase_Phase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_BudgetComparativeAnalysis_Phase_Phase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_BudgetComparativeAnalysis_Phase_Phase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_BudgetComparativeAnalysis_Phase_Phase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile ConcursoPublico. A separate
            /// ConcursoPublicoUrgente entry follows, so the two profiles can carry different
            /// labels.
            /// </summary>
            private static string _ProcedureProfile_ConcursoPublico_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ConcursoPublico_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_ConcursoPublico_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_ConcursoPublico_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ConcursoPublico_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ConcursoPublico_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile ConcursoPublicoUrgente. The key is distinct
            /// from ConcursoPublico's, although their default texts are identical.
            /// </summary>
            private static string _ProcedureProfile_ConcursoPublicoUrgente_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ConcursoPublicoUrgente_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_ConcursoPublicoUrgente_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_ConcursoPublicoUrgente_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ConcursoPublicoUrgente_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ConcursoPublicoUrgente_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile ContratacaoExcluida, with the common
            /// "Tendering Phase" fallback.
            /// </summary>
            private static string _ProcedureProfile_ContratacaoExcluida_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ContratacaoExcluida_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_ContratacaoExcluida_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_ContratacaoExcluida_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ContratacaoExcluida_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ContratacaoExcluida_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile ContratosMenores. The wrapper pairs it with
            /// the unchanged default.
            /// </summary>
            private static string _ProcedureProfile_ContratosMenores_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ContratosMenores_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_ContratosMenores_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_ContratosMenores_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ContratosMenores_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ContratosMenores_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile CZAjusteDireto. It is distinct from
            /// AjusteDireto only by its leading "CZ" in both the key and the property name.
            /// </summary>
            private static string _ProcedureProfile_CZAjusteDireto_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_CZAjusteDireto_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_CZAjusteDireto_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_CZAjusteDireto_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_CZAjusteDireto_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_CZAjusteDireto_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile DirectAwardUK, one of the profiles named in
            /// English rather than in the other languages used here.
            /// </summary>
            private static string _ProcedureProfile_DirectAwardUK_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_DirectAwardUK_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_DirectAwardUK_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_DirectAwardUK_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_DirectAwardUK_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_DirectAwardUK_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The phase segment of this key is OrderingPhase, yet the default text is "Tendering
            /// Phase". The displayed fallback therefore does not follow from the key's phase name,
            /// and only a stored translation changes it.
            /// </summary>
            private static string _ProcedureProfile_EncomendaDireta_Phase_OrderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_EncomendaDireta_Phase_OrderingPhase_Label";
            private static string _ProcedureProfile_EncomendaDireta_Phase_OrderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_EncomendaDireta_Phase_OrderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_EncomendaDireta_Phase_OrderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_EncomendaDireta_Phase_OrderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// First entry whose phase is ApplicationPhase. Its default is "Qualification Phase",
            /// so an untranslated application phase shows that text instead of "Tendering Phase".
            /// </summary>
            private static string _ProcedureProfile_NegociadoConPublicidad_Phase_ApplicationPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_NegociadoConPublicidad_Phase_ApplicationPhase_Label";
            private static string _ProcedureProfile_NegociadoConPublicidad_Phase_ApplicationPhase_Label_DefaultValue = "Qualification Phase";
            public static TranslatorValueWrapper ProcedureProfile_NegociadoConPublicidad_Phase_ApplicationPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_NegociadoConPublicidad_Phase_ApplicationPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_NegociadoConPublicidad_Phase_ApplicationPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The TenderingPhase counterpart for the same NegociadoConPublicidad profile. Together
            /// with the previous entry, it gives this profile two phase labels.
            /// </summary>
            private static string _ProcedureProfile_NegociadoConPublicidad_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_NegociadoConPublicidad_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_NegociadoConPublicidad_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_NegociadoConPublicidad_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_NegociadoConPublicidad_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_NegociadoConPublicidad_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile NegociadoSinPublicidad. No ApplicationPhase
            /// entry exists for this profile in this class.
            /// </summary>
            private static string _ProcedureProfile_NegociadoSinPublicidad_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_NegociadoSinPublicidad_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_NegociadoSinPublicidad_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_NegociadoSinPublicidad_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_NegociadoSinPublicidad_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_NegociadoSinPublicidad_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile Privado. PrivadoOrcamento below has its own
            /// key and a different default.
            /// </summary>
            private static string _ProcedureProfile_Privado_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_Privado_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_Privado_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_Privado_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_Privado_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_Privado_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The phase segment is TenderingPhase, but the default is "Budget Phase". This is the
            /// only entry in the class with that fallback.
            /// </summary>
            private static string _ProcedureProfile_PrivadoOrcamento_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_PrivadoOrcamento_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_PrivadoOrcamento_Phase_TenderingPhase_Label_DefaultValue = "Budget Phase";
            public static TranslatorValueWrapper ProcedureProfile_PrivadoOrcamento_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_PrivadoOrcamento_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_PrivadoOrcamento_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Another "Phase_Phase" key, this time for PrivateProposal, with the "Tendering Phase"
            /// default.
            /// </summary>
            private static string _ProcedureProfile_PrivateProposal_Phase_Phase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_PrivateProposal_Phase_Phase_Label";
            private static string _ProcedureProfile_PrivateProposal_Phase_Phase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_PrivateProposal_Phase_Phase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_PrivateProposal_Phase_Phase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_PrivateProposal_Phase_Phase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ApplicationPhase key for ProcedimentoPorNegociacao. It defaults to "Qualification
            /// Phase", matching the other ApplicationPhase entries.
            /// </summary>
            private static string _ProcedureProfile_ProcedimentoPorNegociacao_Phase_ApplicationPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ProcedimentoPorNegociacao_Phase_ApplicationPhase_Label";
            private static string _ProcedureProfile_ProcedimentoPorNegociacao_Phase_ApplicationPhase_Label_DefaultValue = "Qualification Phase";
            public static TranslatorValueWrapper ProcedureProfile_ProcedimentoPorNegociacao_Phase_ApplicationPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ProcedimentoPorNegociacao_Phase_ApplicationPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ProcedimentoPorNegociacao_Phase_ApplicationPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TenderingPhase key for the same ProcedimentoPorNegociacao profile. Paired with the
            /// previous entry, it covers both of this profile's phases.
            /// </summary>
            private static string _ProcedureProfile_ProcedimentoPorNegociacao_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ProcedimentoPorNegociacao_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_ProcedimentoPorNegociacao_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_ProcedimentoPorNegociacao_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ProcedimentoPorNegociacao_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ProcedimentoPorNegociacao_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ApplicationPhase key for PublicoComPreviaQualificacao, with the "Qualification
            /// Phase" default.
            /// </summary>
            private static string _ProcedureProfile_PublicoComPreviaQualificacao_Phase_ApplicationPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_PublicoComPreviaQualificacao_Phase_ApplicationPhase_Label";
            private static string _ProcedureProfile_PublicoComPreviaQualificacao_Phase_ApplicationPhase_Label_DefaultValue = "Qualification Phase";
            public static TranslatorValueWrapper ProcedureProfile_PublicoComPreviaQualificacao_Phase_ApplicationPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_PublicoComPreviaQualificacao_Phase_ApplicationPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_PublicoComPreviaQualificacao_Phase_ApplicationPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TenderingPhase key for PublicoComPreviaQualificacao. The profile name must match the
            /// previous entry's exactly for the two labels to belong to the same profile by naming.
            /// </summary>
            private static string _ProcedureProfile_PublicoComPreviaQualificacao_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_PublicoComPreviaQualificacao_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_PublicoComPreviaQualificacao_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_PublicoComPreviaQualificacao_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_PublicoComPreviaQualificacao_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_PublicoComPreviaQualificacao_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for profile ReglamentoInternoYOtros, with the common
            /// fallback.
            /// </summary>
            private static string _ProcedureProfile_ReglamentoInternoYOtros_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ReglamentoInternoYOtros_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_ReglamentoInternoYOtros_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_ReglamentoInternoYOtros_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ReglamentoInternoYOtros_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ReglamentoInternoYOtros_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ApplicationPhase key for Restringido, defaulting to "Qualification Phase". It is one
            /// of four profiles here with both an ApplicationPhase and a TenderingPhase entry.
            /// </summary>
            private static string _ProcedureProfile_Restringido_Phase_ApplicationPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_Restringido_Phase_ApplicationPhase_Label";
            private static string _ProcedureProfile_Restringido_Phase_ApplicationPhase_Label_DefaultValue = "Qualification Phase";
            public static TranslatorValueWrapper ProcedureProfile_Restringido_Phase_ApplicationPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_Restringido_Phase_ApplicationPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_Restringido_Phase_ApplicationPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TenderingPhase key for Restringido, completing that profile's pair with the
            /// "Tendering Phase" default.
            /// </summary>
            private static string _ProcedureProfile_Restringido_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_Restringido_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_Restringido_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_Restringido_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_Restringido_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_Restringido_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// "Phase_Phase" key for RideProposal, in the same shape as the
            /// BudgetComparativeAnalysis and PrivateProposal entries.
            /// </summary>
            private static string _ProcedureProfile_RideProposal_Phase_Phase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_RideProposal_Phase_Phase_Label";
            private static string _ProcedureProfile_RideProposal_Phase_Phase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_RideProposal_Phase_Phase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_RideProposal_Phase_Phase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_RideProposal_Phase_Phase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for ScotlandSealedITT. ScotlandUnsealedITT below differs
            /// only by "Un", so the two keys are easy to confuse when editing.
            /// </summary>
            private static string _ProcedureProfile_ScotlandSealedITT_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ScotlandSealedITT_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_ScotlandSealedITT_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_ScotlandSealedITT_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ScotlandSealedITT_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ScotlandSealedITT_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Tendering-phase label key for ScotlandUnsealedITT, the last profile-specific label
            /// in the class.
            /// </summary>
            private static string _ProcedureProfile_ScotlandUnsealedITT_Phase_TenderingPhase_Label = "BusinessLine.Tendering.TenderingPhasesMessages.ProcedureProfile_ScotlandUnsealedITT_Phase_TenderingPhase_Label";
            private static string _ProcedureProfile_ScotlandUnsealedITT_Phase_TenderingPhase_Label_DefaultValue = "Tendering Phase";
            public static TranslatorValueWrapper ProcedureProfile_ScotlandUnsealedITT_Phase_TenderingPhase_Label
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureProfile_ScotlandUnsealedITT_Phase_TenderingPhase_Label,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ProcedureProfile_ScotlandUnsealedITT_Phase_TenderingPhase_Label_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// General key that does not follow the ProcedureProfile pattern. Its default is the
            /// single word "ActualPhase", so an untranslated read shows that raw word, with no
            /// space.
            /// </summary>
            private static string _ActualPhase = "BusinessLine.Tendering.TenderingPhasesMessages.ActualPhase";
            private static string _ActualPhase_DefaultValue = "ActualPhase";
            public static TranslatorValueWrapper ActualPhase
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ActualPhase,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ActualPhase_DefaultValue)
                    };
                }
            }

            private static string _UserTaskApprovalWorkflow = "BusinessLine.Tendering.TenderingPhasesMessages.UserTaskApprovalWorkflow";
            /// <summary>
            /// The default contains three ordered placeholders, {0}, {1} and {2}, which the getter
            /// leaves unfilled. With arguments "Review", 2 and 5, the result would be "Review, Step
            /// 2, Task 5". A translation stored under this key must keep all three indexes for that
            /// substitution to work.
            /// </summary>
            private static string _UserTaskApprovalWorkflow_DefaultValue = "{0}, Step {1}, Task {2}";
            public static TranslatorValueWrapper UserTaskApprovalWorkflow
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _UserTaskApprovalWorkflow,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_UserTaskApprovalWorkflow_DefaultValue)
                    };
                }
            }
        }
    }
}
