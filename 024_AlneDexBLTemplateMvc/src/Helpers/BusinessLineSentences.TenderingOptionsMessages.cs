/*
 * Holds, for the tendering options messages nested inside BusinessLineSentences, pairs of private
 * static strings: for each of 34 procedure profiles, one field holds a dotted key and its
 * companion ending in _DefaultValue holds the text "Approve". Each key is the prefix
 * "BusinessLine.Tendering.TenderingOptionsMessages." followed by its own field name without the
 * leading underscore. Every pair covers the same step (DossierDeCompras), option (BuyerDossier)
 * and hook (ApproveDossier_WorkflowHook_Label); only the profile segment changes from pair to
 * pair. Because the fields are private, only code inside TenderingOptionsMessages, including any
 * other partial declaration of it, can read them.
 */
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingOptionsMessages
        {
            /// <summary>
            /// First pair, for ConcursoPublico. Trace of the key: take the field name, drop the
            /// leading underscore to get
            /// ProcedureProfile_ConcursoPublico_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label,
            /// then put BusinessLine.Tendering.TenderingOptionsMessages. in front. The key is a
            /// plain literal, so renaming the field leaves the key text unchanged; edit both
            /// together to keep the pattern.
            /// </summary>
            private static string _ProcedureProfile_ConcursoPublico_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_ConcursoPublico_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            /// <summary>
            /// Companion default for the key above: the field name is the key field's name plus
            /// _DefaultValue, and the value is the display text "Approve". Every default in this
            /// class is that same word, so changing one profile's label means editing only its own
            /// _DefaultValue line.
            /// </summary>
            private static string _ProcedureProfile_ConcursoPublico_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// Abierto pair; same layout as ConcursoPublico, with only the profile segment swapped,
            /// so the key differs from the one above in that single segment.
            /// </summary>
            private static string _ProcedureProfile_Abierto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_Abierto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_Abierto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AcordoQuadroAquisicao and the AcordoQuadroInstituicao pair below it are two separate
            /// profiles. Their keys share the text up to ProcedureProfile_AcordoQuadro and then
            /// differ, so they never collide.
            /// </summary>
            private static string _ProcedureProfile_AcordoQuadroAquisicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AcordoQuadroAquisicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AcordoQuadroAquisicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AcordoQuadroInstituicao pair; its key ends in the same Step, Option and WorkflowHook
            /// segments as every other key here.
            /// </summary>
            private static string _ProcedureProfile_AcordoQuadroInstituicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AcordoQuadroInstituicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AcordoQuadroInstituicao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AjusteDireto pair. The AjusteDiretoSimplificado and CZAjusteDireto pairs further
            /// down have their own keys, so changing this default does not affect them.
            /// </summary>
            private static string _ProcedureProfile_AjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AjusteDiretoSimplificado pair; the key has the segment AjusteDiretoSimplificado, not
            /// AjusteDireto, so a search for the shorter name also finds this line.
            /// </summary>
            private static string _ProcedureProfile_AjusteDiretoSimplificado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AjusteDiretoSimplificado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AjusteDiretoSimplificado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP1 opens a run of nine numbered profiles, AP1 through AP9, each a key field
            /// followed by its "Approve" default. A new numbered profile would need both lines in
            /// this shape, with the number in the profile segment of the field name and of the key
            /// text.
            /// </summary>
            private static string _ProcedureProfile_AP1_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP1_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP1_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP2 pair; its key differs from the AP1 key only by the digit.
            /// </summary>
            private static string _ProcedureProfile_AP2_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP2_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP2_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP3 pair in the numbered run.
            /// </summary>
            private static string _ProcedureProfile_AP3_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP3_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP3_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP4 pair in the numbered run.
            /// </summary>
            private static string _ProcedureProfile_AP4_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP4_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP4_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP5 pair in the numbered run.
            /// </summary>
            private static string _ProcedureProfile_AP5_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP5_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP5_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP6 pair in the numbered run.
            /// </summary>
            private static string _ProcedureProfile_AP6_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP6_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP6_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP7 pair in the numbered run.
            /// </summary>
            private static string _ProcedureProfile_AP7_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP7_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP7_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP8 pair in the numbered run.
            /// </summary>
            private static string _ProcedureProfile_AP8_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP8_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP8_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// AP9 pair ends the numbered run. The pairs that follow come in alphabetical order of
            /// their profile segment.
            /// </summary>
            private static string _ProcedureProfile_AP9_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_AP9_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_AP9_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// BudgetComparativeAnalysis pair. Worked key: prefix
            /// BusinessLine.Tendering.TenderingOptionsMessages. plus
            /// ProcedureProfile_BudgetComparativeAnalysis_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label,
            /// the field name without the underscore.
            /// </summary>
            private static string _ProcedureProfile_BudgetComparativeAnalysis_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_BudgetComparativeAnalysis_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_BudgetComparativeAnalysis_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// ConcursoPublicoUrgente pair is separate from the ConcursoPublico pair at the top;
            /// the longer profile segment gives it its own key and default.
            /// </summary>
            private static string _ProcedureProfile_ConcursoPublicoUrgente_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_ConcursoPublicoUrgente_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_ConcursoPublicoUrgente_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// ContratacaoExcluida pair.
            /// </summary>
            private static string _ProcedureProfile_ContratacaoExcluida_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_ContratacaoExcluida_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_ContratacaoExcluida_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// ContratosMenores pair.
            /// </summary>
            private static string _ProcedureProfile_ContratosMenores_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_ContratosMenores_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_ContratosMenores_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// CZAjusteDireto pair; its profile segment is CZAjusteDireto as written, so the key
            /// has that segment and not AjusteDireto.
            /// </summary>
            private static string _ProcedureProfile_CZAjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_CZAjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_CZAjusteDireto_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// DirectAwardUK pair; the key keeps the capitalisation of the field name, with UK in
            /// upper case.
            /// </summary>
            private static string _ProcedureProfile_DirectAwardUK_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_DirectAwardUK_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_DirectAwardUK_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// EncomendaDireta pair.
            /// </summary>
            private static string _ProcedureProfile_EncomendaDireta_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_EncomendaDireta_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_EncomendaDireta_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// NegociadoConPublicidad and the NegociadoSinPublicidad pair below are two profiles
            /// whose keys differ only in the Con and Sin part of the profile segment, so a
            /// one-letter typo there would send both fields to the same key.
            /// </summary>
            private static string _ProcedureProfile_NegociadoConPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_NegociadoConPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_NegociadoConPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// NegociadoSinPublicidad pair.
            /// </summary>
            private static string _ProcedureProfile_NegociadoSinPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_NegociadoSinPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_NegociadoSinPublicidad_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// Privado pair; the PrivadoOrcamento and PrivateProposal pairs that follow have longer
            /// profile segments and their own keys.
            /// </summary>
            private static string _ProcedureProfile_Privado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_Privado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_Privado_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// PrivadoOrcamento pair.
            /// </summary>
            private static string _ProcedureProfile_PrivadoOrcamento_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_PrivadoOrcamento_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_PrivadoOrcamento_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// PrivateProposal pair.
            /// </summary>
            private static string _ProcedureProfile_PrivateProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_PrivateProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_PrivateProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// ProcedimentoPorNegociacao pair.
            /// </summary>
            private static string _ProcedureProfile_ProcedimentoPorNegociacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_ProcedimentoPorNegociacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_ProcedimentoPorNegociacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// PublicoComPreviaQualificacao pair; at its length this key is among the longest in
            /// the class, but it still follows the prefix plus field name rule.
            /// </summary>
            private static string _ProcedureProfile_PublicoComPreviaQualificacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_PublicoComPreviaQualificacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_PublicoComPreviaQualificacao_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// ReglamentoInternoYOtros pair.
            /// </summary>
            private static string _ProcedureProfile_ReglamentoInternoYOtros_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_ReglamentoInternoYOtros_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_ReglamentoInternoYOtros_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// Restringido pair.
            /// </summary>
            private static string _ProcedureProfile_Restringido_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_Restringido_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_Restringido_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// RideProposal pair.
            /// </summary>
            private static string _ProcedureProfile_RideProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_RideProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_RideProposal_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// ScotlandSealedITT and the ScotlandUnsealedITT pair below are separate profiles whose
            /// keys differ only by "Un", so the two key strings must keep that difference.
            /// </summary>
            private static string _ProcedureProfile_ScotlandSealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_ScotlandSealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            private static string _ProcedureProfile_ScotlandSealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
            /// <summary>
            /// ScotlandUnsealedITT pair, the last of the 34. A new profile would go here as a key
            /// line and a _DefaultValue line, with the key text built by the same prefix plus field
            /// name rule as every pair above.
            /// </summary>
            private static string _ProcedureProfile_ScotlandUnsealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label = "BusinessLine.Tendering.TenderingOptionsMessages.ProcedureProfile_ScotlandUnsealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label";
            /// <summary>
            /// Last default in the class. Like every other field here it is static and not
            /// readonly, so an assignment made at run time would replace this text for every caller
            /// in the process.
            /// </summary>
            private static string _ProcedureProfile_ScotlandUnsealedITT_Step_DossierDeCompras_Option_BuyerDossier_ApproveDossier_WorkflowHook_Label_DefaultValue = "Approve";
        }
    }
}
