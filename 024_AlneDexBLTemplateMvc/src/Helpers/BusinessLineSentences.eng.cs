/*
 * Exposes read-only static properties that each package one translatable label as a
 * TranslatorValueWrapper holding a screen code, a scope code and a default text. Every getter
 * takes its screen code from the member named like the property with a leading underscore, and its
 * default text from the same name with _DefaultValue appended, wrapped in a new
 * StringValueWrapper. The scope is CommonGlobal for every entry, so the screen code alone tells
 * the labels apart. The property names differ in one segment only. Nothing is cached or shared
 * between calls: each read builds a fresh wrapper, and no call order is needed.
 */
#pragma warning disable
using Newtonsoft.Json;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BI.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel.Core;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel.Macros;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.ServiceImplementation;
using Fenlalio.CommonLibrary.DocumentsManager.ServiceInterfaces;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Entity;
using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase.Macros;
using Fenlalio.CommonLibrary.EntitiesBase.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Services.Macros;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Exceptions;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.Mail.DataContracts;
using Fenlalio.CommonLibrary.Mail.DataContracts.Core;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MetaModels.Macros;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.PlatformCommunication;
using Fenlalio.CommonLibrary.Reporting.Scheduler.DataContracts;
using Fenlalio.CommonLibrary.Reporting.Scheduler;
using Fenlalio.CommonLibrary.Reporting.Views.DataContracts;
using Fenlalio.CommonLibrary.Reporting.Views;
using Fenlalio.CommonLibrary.Schedule;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.Translator.MVC;
using Fenlalio.CommonLibrary.MvcLib.Macros;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Expressions.Macros;
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        #region ss
        public static partial class TenderingOptionsMessages
        {

            /// <summary>
            /// Pairing with the two underscore members is by naming convention only. The compiler
            /// checks that the referenced members exist but not that they belong to this property,
            /// so a copied getter left pointing at another entry's members would build and show the
            /// wrong label.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AjusteDiretoSimplificado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                // There is no backing field, so the initializer runs on every read. Two reads
                // return distinct objects that are not reference-equal, and changing one leaves
                // later reads unchanged.
                get
                {
                    // The object initializer assigns ScreenCode, ScopeCode and DefaultValue after
                    // the parameterless constructor runs. The default text goes in as a new
                    // StringValueWrapper, not as a plain string, which is the type the
                    // DefaultValue setter receives here.
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AjusteDiretoSimplificado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AjusteDiretoSimplificado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// Built like the entry above, with AP1 as the differing segment. All three names in
            /// the getter must carry AP1, or this label reads another entry's code or fallback.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP1_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    // The enum value is written with its full namespace path rather than through a
                    // using directive. Changing the scope for one entry means editing only this
                    // expression.
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP1_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP1_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// AP1 to AP9 run as consecutive numbered segments, each with its own pair of
            /// underscore members. The digits are part of the key names, so reusing one digit in
            /// two getters would give two properties the same screen code.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP2_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    // Because the property exposes only a getter, callers cannot replace the
                    // label. They can still set fields on the returned copy, which affects that
                    // copy alone.
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP2_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP2_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// The AP3 variant of the numbered series, with the same CommonGlobal scope.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP3_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP3_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP3_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// The AP4 variant. Its getter references only AP4 members.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP4_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    // Static and stateless: concurrent readers each get their own instance, and
                    // nothing here is written after construction.
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP4_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP4_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// The AP5 variant. Its key and default member differ from AP4 and AP6 by one digit.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP5_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP5_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP5_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// The AP6 variant. It follows the same three-field shape as the rest of the series.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP6_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP6_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP6_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// The AP7 variant. Adding a new numbered entry means copying a whole block and
            /// changing the segment in the property name and in both underscore references.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP7_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP7_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP7_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// The AP8 variant of the series.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP8_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP8_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP8_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// The AP9 variant, the last numbered entry. The named segments that follow continue in
            /// case-insensitive alphabetical order, which has no effect at runtime.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_AP9_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_AP9_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_AP9_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// The first of the named-segment entries. Its code is read from the underscore member
            /// with BudgetComparativeAnalysis in the segment position.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_BudgetComparativeAnalysis_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_BudgetComparativeAnalysis_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_BudgetComparativeAnalysis_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// ConcursoPublicoUrgente entry. Its long segment appears three times in the block and
            /// must match in each place.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_ConcursoPublicoUrgente_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_ConcursoPublicoUrgente_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_ConcursoPublicoUrgente_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// ContratacaoExcluida entry. It sits next to ContratosMenores, and the two differ
            /// after the first few letters.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_ContratacaoExcluida_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_ContratacaoExcluida_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_ContratacaoExcluida_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// ContratosMenores entry, built from its own screen-code and default-text members.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_ContratosMenores_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_ContratosMenores_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_ContratosMenores_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// CZAjusteDireto entry. Its segment ends like the AjusteDiretoSimplificado entry at
            /// the top but is a separate key.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_CZAjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_CZAjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_CZAjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// DirectAwardUK entry, scoped CommonGlobal like every other entry.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_DirectAwardUK_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_DirectAwardUK_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_DirectAwardUK_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// EncomendaDireta entry. Its getter references only members with that segment.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_EncomendaDireta_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_EncomendaDireta_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_EncomendaDireta_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// NegociadoConPublicidad entry. It differs from the next one by a single word, so a
            /// copy between the two is easy to get wrong without any build error.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_NegociadoConPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_NegociadoConPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_NegociadoConPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// NegociadoSinPublicidad entry, the counterpart of the one above.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_NegociadoSinPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_NegociadoSinPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_NegociadoSinPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// Privado entry. Its segment is a prefix of PrivadoOrcamento, but the full member
            /// names still differ, so the two keys stay separate.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_Privado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_Privado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_Privado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// PrivadoOrcamento entry, built from members whose segment carries the Orcamento
            /// suffix.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_PrivadoOrcamento_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_PrivadoOrcamento_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_PrivadoOrcamento_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// PrivateProposal entry. Despite the similar start, it is unrelated to the two Privado
            /// keys above.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_PrivateProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_PrivateProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_PrivateProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// ProcedimentoPorNegociacao entry, following the same three-field shape.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_ProcedimentoPorNegociacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_ProcedimentoPorNegociacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_ProcedimentoPorNegociacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// PublicoComPreviaQualificacao entry. Its screen code and fallback text come from the
            /// matching underscore pair.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_PublicoComPreviaQualificacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_PublicoComPreviaQualificacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_PublicoComPreviaQualificacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// ReglamentoInternoYOtros entry, scoped CommonGlobal.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_ReglamentoInternoYOtros_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_ReglamentoInternoYOtros_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_ReglamentoInternoYOtros_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// Restringido entry. Its getter reads only members whose segment is Restringido.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_Restringido_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_Restringido_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_Restringido_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// RideProposal entry. It is separate from PrivateProposal even though both segments
            /// end in Proposal.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_RideProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_RideProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_RideProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// ScotlandSealedITT entry. It differs from the next entry only by Sealed versus
            /// Unsealed, so all three names here must keep the Sealed form.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_ScotlandSealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_ScotlandSealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_ScotlandSealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
            /// <summary>
            /// ScotlandUnsealedITT entry, the last property. Its getter references the Unsealed
            /// members for both the screen code and the default text.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfile_ScotlandUnsealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label
            {
                get
                {
                    // Like every getter in the class, this returns a new wrapper on each read,
                    // with the CommonGlobal scope and the fallback text wrapped in a fresh
                    // StringValueWrapper.
                    return new TranslatorValueWrapper() {ScreenCode = _ProcedureProfile_ScotlandUnsealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.CommonGlobal, DefaultValue =new StringValueWrapper (_ProcedureProfile_ScotlandUnsealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue)};
                }
            }
        }
        #endregion
    }
}
