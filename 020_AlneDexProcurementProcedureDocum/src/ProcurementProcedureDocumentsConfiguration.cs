namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class AvailableActionsTypeGenerated
    {
    
        private System.Collections.Generic.List<ActionType> actionField;

        [System.Xml.Serialization.XmlElementAttribute("Action")]
        public virtual System.Collections.Generic.List<ActionType> Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class AvailableActionsType : AvailableActionsTypeGenerated
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class AvailableModesTypeGenerated
    {
    
        private System.Collections.Generic.List<ModeType> modeField;

        [System.Xml.Serialization.XmlElementAttribute("Mode")]
        public virtual System.Collections.Generic.List<ModeType> Mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class AvailableModesType : AvailableModesTypeGenerated
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class AvailableRegionsTypeGenerated
    {
        private System.Collections.Generic.List<RegionType> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Region", typeof(RegionType))]
        [System.Xml.Serialization.XmlElementAttribute("SupportRegion", typeof(SupportRegionType))]
        public virtual System.Collections.Generic.List<RegionType> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class AvailableRegionsType : AvailableRegionsTypeGenerated
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class BaseStatesTypeGenerated
    {
    
        private System.Collections.Generic.List<StateType> stateField;

        [System.Xml.Serialization.XmlElementAttribute("State")]
        public virtual System.Collections.Generic.List<StateType> State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class BaseStatesType : BaseStatesTypeGenerated
    {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class DocumentEventCollectionTypeGenerated
    {
    
        private System.Collections.Generic.List<DocumentEventType> eventField;

        [System.Xml.Serialization.XmlElementAttribute("Event")]
        public virtual System.Collections.Generic.List<DocumentEventType> Event
        {
            get
            {
                return this.eventField;
            }
            set
            {
                this.eventField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class DocumentEventCollectionType : DocumentEventCollectionTypeGenerated
    {
    }

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class regiontypeconfigElemGenerated
    {
    
        private regiontypeconfigEnum regiontypeconfigElemAttrField;
        
        private bool regiontypeconfigElemAttrFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual regiontypeconfigEnum regiontypeconfigElemAttr
        {
            get
            {
                return this.regiontypeconfigElemAttrField;
            }
            set
            {
                this.regiontypeconfigElemAttrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool regiontypeconfigElemAttrSpecified
        {
            get
            {
                return this.regiontypeconfigElemAttrFieldSpecified;
            }
            set
            {
                this.regiontypeconfigElemAttrFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class regiontypeconfigElem : regiontypeconfigElemGenerated
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class BusinessTransactionArgumentsTypeGenerated
    {
    
        private System.Collections.Generic.List<BusinessTransactionArgumentType> argumentField;

        [System.Xml.Serialization.XmlElementAttribute("Argument")]
        public virtual System.Collections.Generic.List<BusinessTransactionArgumentType> Argument
        {
            get
            {
                return this.argumentField;
            }
            set
            {
                this.argumentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = true)]
    public class BusinessTransactionArgumentsType : BusinessTransactionArgumentsTypeGenerated
    {
    }

    public class ProcurementProcedureDocumentsConfiguration
    {
        public static ProcurementDocsConfig Deserialize(string fileUri)
        {
            ProcurementDocsConfig answer = null;

            var settingsReader = new System.Xml.XmlReaderSettings();
            settingsReader.ConformanceLevel = System.Xml.ConformanceLevel.Document;

            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(ProcurementDocsConfig));
            using (var source = System.Xml.XmlReader.Create(fileUri, settingsReader))
            {
                answer = (ProcurementDocsConfig) serializer.Deserialize(source);
            }

            return answer;
        }

        public static ProcurementDocsConfig Deserialize(System.IO.Stream file)
        {
            ProcurementDocsConfig answer = null;

            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(ProcurementDocsConfig));

            answer = (ProcurementDocsConfig)serializer.Deserialize(file);

            return answer;
        }

        public static ProcurementDocsConfig Deserialize(System.IO.StringReader xmlSource)
        {
            ProcurementDocsConfig answer = null;

            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(ProcurementDocsConfig));
            using (var source = System.Xml.XmlReader.Create(xmlSource))
            {
                answer = (ProcurementDocsConfig)serializer.Deserialize(source);
            }

            return answer;
        }

        /// <summary>
        /// Serializes the given ProcurementDocsConfig object into file
        /// </summary>
        /// <param name="config">configuration to write</param>
        /// <param name="filePath">full path of outupt xml file</param>
        public static void Serialize(ProcurementDocsConfig config, string filePath)
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(ProcurementDocsConfig));
            using (var dest = System.Xml.XmlWriter.Create(filePath))
            {
                serializer.Serialize(dest, config);
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public enum ItemChoiceType
    {

        NIEExpression,

        ProfileArgument,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = false)]
    public enum DefaultVisibilityTypeEnum
    {

        Visible,

        Invisible,
    }



    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = false)]
    public enum ModeTypeEnum
    {

        CREATE,

        EDIT,

        VIEW,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelvendor.example/mdastudio/models/docs", IsNullable = false)]
    public enum ArgumentTypeEnum
    {

        STRING,

        BOOLEAN,

        DECIMAL,
    }



    public enum ActionTypeName
    {

        BuyerDossier_ApproveDossier,

        BuyerDossier_RedirectToCreateDossier,

        BuyerDossier_CreateDossierRedirectToCreateRequest,
        
        BuyerDossier_CreateNegotiationRequest,

        BuyerDossier_CreateEauctionRequest,

        BuyerDossier_RedirectToCreateComparativeAnalysis,

        BuyerDossier_RedirectToCreateEvaluationSheet,

        BuyerDossier_RedirectToCreateAward,

        BuyerDossier_RedirectToCreateExternalProposal,

        BuyerDossier_RedirectToCreateRequestAmendment,

        BuyerDossier_PublishBiddersList,

        BuyerDossier_PublishRepliesList,

        BuyerDossier_RedirectToCreateClarification,

        BuyerDossier_ChangeProcedureTeam,

        BuyerDossier_CreateProcedure,

        BuyerDossier_CreateNextPhaseProcedure,
        
        BuyerDossier_SaveProcedure,
        
        BuyerDossier_RedirectToCreateContract,

        BuyerDossier_CopyBuyerDossier,

        Request_EditRequest,

        Request_Publish,

        Request_IntegrateContractNotice,

        Request_IntegrationPublished,

        Request_IntegrationFailed,

        Request_Suspend,

        Request_UnSuspend,

        Request_CancelRequest,

        Request_TerminateReplyReception,

        Request_CloseForClarification,

        Request_NotifyBiddersAgain,

        Request_InviteOtherSuppliers,

        Request_ChooseProcedure,

        Request_PutRequestOnWait,

        Request_RemoveRequestFromWait,

        Request_CopyRequest,

        Request_CopyBuyerDossier,

        Request_FinishProcedureDraftPhase,

        Request_FinishEditRequestView,

        Request_FinishRequest,

        Request_PublishInterestedList,

        Request_SaveRequestInternalInfo,

        Request_CreateProcedure,

        Request_SaveProcedure,

        Request_SuggestDates,

        Request_RedirectToCreateRequestAmendment,

        Request_ProcessDateEvents,

        Request_ImportExcelLots,

        Request_ImportExcelLotsFinished,

        RequestAmendment_EditRequest,

        RequestAmendment_SaveAmendment,

        RequestAmendment_PublishAmendment,

        RequestAmendment_RescheduleTerminateRepliesReception,

        RequestAmendment_CancelAmendment,

        RequestAmendment_CancelRequest,

        RequestAmendment_SaveRequestInternalInfo,

        RequestAmendment_CreateProcedure,

        RequestAmendment_SaveProcedure,

        RequestAmendment_ImportExcelLots,

        RequestAmendment_ImportExcelLotsFinished,

        Reply_EditReply,

        Reply_SaveReply,

        Reply_Submit,

        Reply_SubmitCounterProposal,

        Reply_Withdraw,

        Reply_CreateExternalProposal,

        Reply_CreateCounterProposal,

        Reply_DeleteReply,

        Reply_CopyReply,

        NegotiationReply_EditReply,

        NegotiationReply_Save,

        NegotiationReply_Submit,

        NegotiationReply_AcceptedByBuyer,

        NegotiationReply_RejectedByBuyer,

        ProcedureInbox_PrepareToOpenPhase,

        ProcedureInbox_OpenPhase,

        ProcedureInbox_BidsAssessment,

        ProcedureInbox_PublishBiddersList,

        ProcedureInbox_PublishBiddersRepliesList,

        ProcedureInbox_ReadyToOpenPhase,

        ProcedureInbox_NextPhase,

        ProcedureInbox_FinishAssessment,

        ProcedureInbox_OpenAssessment,

        ProcedureInbox_CanRedirectToAward,

        ProcedureInbox_CanRedirectToComparativeAnalysis,

        ProcedureInbox_CanRedirectToEvaluation,

        Award_SaveAward,

        Award_SendPreliminaryReport,

        Award_SendFinalReport,

        Award_ConfirmAward,

        Award_CancelAward,

        Award_PartiallyCancelAward,

        Award_ManageObjections,

        Award_AllowPreliminaryReportSendingSchedule,

        Award_CreatePreliminaryReport,

        OpportunityDossier_CreateReply,

        OpportunityDossier_SaveDossier,

        OpportunityDossier_AddContractNotice,

        OpportunityDossier_RedirectToCreateObjection,

        OpportunityDossier_RedirectToCreateErrosAndOmissions,

        OpportunityDossier_RedirectToCreateClarification,

        OpportunityDossier_RegisterToReply,

        CreateStepContext, documentCreation, CreateClarification,

        ReplyAnalysis_FinishEnvelopeTreatment,

        ReplyAnalysis_Archive,

        ReplyAnalysis_Assessment,

        ReplyAnalysis_Qualify,

        ReplyAnalysis_Disqualify,

        ReplyAnalysis_Update,

        ReplyAnalysis_RemoveSelecetd,

        ReplyAnalysis_CreateEvaluation,

        ReplyAnalysis_RedirectToCreateCounterProposal,

        ComparativeAnalysis_CreateAward,

        ComparativeAnalysis_SaveAnalysis,

        ComparativeAnalysis_AdoptPricesToBudget,

        ComparativeAnalysis_AnalysisConfiguration,

        ComparativeAnalysis_Edit,

        ComparativeEvaluation_SaveEvaluation,

        EvaluationSheet_CreateComparativeEvaluation,

        EvaluationSheet_CreateAward,
        
        EvaluationSheet_SaveEvaluation,

        ProcurementContract_SaveContract,

        ProcurementContract_ConfirmedContract,

        ProcurementContract_ApproveContract,

        ProcurementContract_IntegrateAwardNotice,

        ProcurementContract_AwardNoticeIntegrationConfirmed,

        ProcurementContract_AwardNoticeIntegrationFailed,

        ProcurementContract_IntegrateContractFormalization,

        ProcurementContract_ContractFormalizationIntegrationConfirmed,

        ProcurementContract_ContractFormalizationIntegrationFailed,

        ProcurementContract_EditContract,

        ProcurementContract_SendContractToSupplier,

        ProcurementContract_AcceptedBySupplier,

        ProcurementContract_RejectedBySupplier,

        ProcurementContract_RedirectToCreateModification,

        ProcurementContract_FinishModification,

        ProcurementContract_EditModification,

        ProcurementContract_SaveModification,

        ProcurementContract_CancelModification,

        ProcurementContract_SuspendContract,

        ProcurementContract_ReactivateContract,

        ProcurementContract_TerminateContract,

        ProcurementContract_ModifyContract,

        ProcurementContract_ExpireContract,

        ProcurementContract_CloseContract,

        ProcurementContract_NonCompliance,

        ProcurementContract_ExtendContract,

        ProcurementContract_ContractCession,

        ProcurementContract_CancelContract,

        ProcurementContract_CancelContractAndAward,

        ProcurementContract_VerifyContractIsExpiring,

        ProcurementContract_ProcessContractDateEvents,

        ProcurementContract_SendModificationToSupplier,

        ProcurementContract_RejectModification,

        ProcurementContract_ViewModification,

        ProcurementContract_FinishContract,
        
        ProcurementContract_StartExecution,

        ProcurementContractModification_SaveContract,

        ProcurementContractModification_ConfirmedContract,

        ProcurementContractModification_EditContract,

        ProcurementContractModification_SendContractToSupplier,

        ProcurementContractModification_AcceptedBySupplier,

        ProcurementContractModification_SendToSupplierAfterReject,

        ProcurementContractModification_CancelContract,

        ProcurementContractModification_RejectedBySupplier,

        ProcurementContractModification_RedirectToCreateModification,

        ProcurementContractModification_FinishModification,

        ProcurementContractModification_SaveModification,

        ProcurementContractModification_CancelModification,

        ProcurementContractModification_EditModification,

        ProcurementContractModification_SendModificationToSupplier,

        ProcurementContractModification_ModificationAcceptedBySupplier,

        ProcurementContractModification_ModificationRejectedBySupplier,

        ProcurementContractModification_RejectModification,

        ProcurementContractModification_ViewModification,

        ProcurementContractModification_FinishContract,
        
        ProcurementContractModification_CancelContractAndAward,

        SalesContract_AcceptContract,

        SalesContract_RejectContract,

        SalesContract_SaveContract,

        SalesContract_AcceptedByBuyer,

        SalesContract_RejectedByBuyer,

        SalesContract_FinishedByBuyer,

        SalesContract_CanceledByBuyer,

        SalesContract_NotifySupplier,

        SalesContract_SuspendContract,

        SalesContract_ReactivateContract,

        SalesContract_TerminateContract,

        SalesContract_ModifyContract,

        SalesContract_ExpireContract,

        SalesContract_CloseContract,

        SalesContract_NonCompliance,

        SalesContract_ExtendContract,

        SalesContract_ArchiveContract,

        SalesContract_ContractCession,

        SalesContract_UnderModification,

        SalesContract_CancelModification,

        SalesContract_ApplyModification,

        SalesContract_RejectModification,

        SalesContract_SendToBuyerContract,

        NegotiationRequest_Save,

        NegotiationRequest_Publish,

        NegotiationRequest_Cancel,

        NegotiationRequest_Finish,

        NegotiationRequest_Edit,

        EAuction_Cancel,

        EAuction_Update,

        EAuction_SendtoApproval,

        EAuction_TestModeApproval,

        EAuction_Publish,

        EAuction_Edit,

        EAuction_Copy,

        EAuction_Finish,

        EAuction_EauctionConcluded,

        ProcedureAssessment_GenerateSendReport,

        ProcedureAssessment_FinishAssessment,

        ProcedureAssessment_OpenAssessment,

        ProcedureAssessment_LockAssessment,

        ProcedureAssessment_PublishBiddersList,

        ProcedureAssessment_PublishBiddersRepliesList,

        APP_DeleteAPP,

        APP_SendAPPToApproval,

        APP_FinishAPP,

        APP_PublishAPP,

        APP_EditAPP,

        APP_SaveAPP,
        
        APP_SaveProceedAPP,

        APP_ModifyAPP,

        APP_ExportAll,

        APP_AddAcquisition,

        APP_RemoveAcquisition,

        APP_ImportAcquisitions,

        APP_ExportAcquisitions,

        APP_AddNeed,

        APP_RemoveNeed,

        APP_ImportNeeds,

        APP_ExportNeeds,

        APP_SaveAcquisitionNeed,

        APP_RelateWithProcedure,

        Invoice_CancelInvoice,

        Invoice_SaveInvoice,

        Invoice_SendInvoice,

        Invoice_ReceiveInvoice,

        Invoice_SendToApprovalInvoice,

        Invoice_AcceptInvoice,

        Invoice_ConfirmInvoice,

        Invoice_EditInvoice,

        Invoice_ApproveInvoice,

        Invoice_RejectInvoice,

        Invoice_MarkAsPaid,

        Invoice_VerifyInvoiceIsPending,

        Invoice_NotifyOfPaymentDeadlineExpiration,

        Invoice_ArchiveInvoice,

        Warranty_CreateWarranty,

        Warranty_ConfirmWarranty,

        Warranty_ConfirmModification,

        Warranty_DeleteWarranty,

        Warranty_EditWarranty,

        Warranty_ModifyWarranty,

        Warranty_SendWarranty,

        Warranty_CancelWarranty,

        Warranty_SendToApprovalWarranty,

        Warranty_ApproveWarranty,

        Warranty_WarrantyExpiration,

        Warranty_ConfirmApproveWarranty,

        Warranty_RejectWarranty,

        Warranty_ConfirmApproveWarrantySupplierSide,

        Warranty_ApproveWarrantyBuyerSide,

        Warranty_ArchiveWarranty,

        Warranty_WarrantyExpirationSchedule,

        Warranty_VerifyWarrantyIsExpiring,

        // Added (not in the first commit): the action names the procedure inbox (part 024) reads, of another version of this configuration.
        AnalyzeBids,
        Award,
        ComparativeAnalysis,
        CreateAward,
        CreateAwardFromCOAwithBODrafting,
        CreateEvaluationSheet,
        Evaluation,
        FinishAssessment,
        OpenAssessment,
        OpenCurrentProposals,
        OpenPhase,
        OpenPhase_Document,
        PreparePhaseToOpen,
        PreparePhaseToOpen_Document,
        PublishBiddersList,
        PublishBiddersRepliesList,
        RedirectToAssessment,
        RedirectToComparativeAnalysis,
        RedirectToEvaluation,
        RedirectToOpenPhase,

        // Added (not in the first commit): the task assignment action the award's task alerts dialog (part 024) looks for among a step's actions.
        TaskAssign,

        // Added (not in the first commit): the creation action a step records when the auctions widget (part 024) creates an e-auction request.
        Create,

        // Added (not in the first commit): the link action whose parameters name the document a supplier's replies widget (part 024) creates a reply as.
        LinkAction,

        // Added (not in the first commit): the publication of the bidders' replies list, whose AllowDocumentReprint parameter the
        // bidders' replies list (part 024) reads.
        PUBLISH_BIDDERS_REPLIES_LIST,

        // Added (not in the first commit): the procedure edit's action on a buyer dossier's step, and the generic navigation action on
        // a request's step, whose workflow hooks the procedure edit's task alerts dialog (part 024) runs.
        ProcedureEdit,
        GenericNavigation,

        // Added (not in the first commit): the reply analysis edit's counter-proposal on a reply's step (part 024).
        CreateCounterProposal,
        // Added (not in the first commit): the action of a supplier's opportunity step that opens a reply's panel, whose DocUniqueName
        // parameter the opportunity work area (part 024) reads.
        OpenPanel,

        // Added (not in the first commit): the actions of a supplier's opportunity step that create a reply and an objection, and
        // the one that saves its data (its DocUniqueName parameter), which the opportunity dossier work area (part 024) reads.
        CreateReply,
        CreateObjection,
        SaveData,

        // Added (not in the first commit): the buyer dossier's step actions that submit it, create its request or another dossier,
        // save it (as the edit raises it before its save, and as its save rule names it), which the buyer dossier edit (part 024) reads;
        // the procedure edit's buyer dossier edit dialog edits only while Submit is enabled.
        Submit,
        CreateRequest,
        CreateDossier,
        SaveAction,
        BuyerDossier_SaveDossier,

        // Added (not in the first commit): the buyer dossier's step action the buyer work area's dossier edit dialog (part 024) raises
        // before its save, and without which (or disabled) it opens read-only.
        Save,

        // Added (not in the first commit): the buyer dossier's step action the buyer dossier work area's dossier edit dialog (part 024)
        // raises before its save.
        PreSave,

        // Added (not in the first commit): the comparative analysis's step actions that create and update it, create its award (by
        // article too) and adopt its prices into the budget, and the one whose DocUniqueName parameter its approval area reads, which
        // the comparative analysis edit (part 024) runs and reads.
        CreateAnalysis,
        UpdateAnalysis,
        ComparativeMapCreateAward,
        ComparativeAnalysisAwardByArticle,
        ComparativeMapAdoptPricesToBudget,
        RES120604070212751084,

        // Added (not in the first commit): the comparative evaluation's step action whose DocUniqueName parameter its approval area
        // reads (part 024's comparative evaluation edit).
        RefreshReplyWeightAndItemScales,

        // Added (not in the first commit): the reply's step actions the procedure reply edit (part 024) runs and reads (submit, withdraw,
        // encrypted send, questionnaire refresh and lock, edit).
        PrepareToSubmitReply,
        WithdrawRequestReply,
        SendEncrypted,
        RefreshQuestionnaireFull,
        LockQuestionnaire,
        EditReply,

        // Added (not in the first commit): the action of a step that creates a request of another procedure profile, whose
        // document's unique name the buyer work area reads (part 024).
        CreateNewProfileProcedureRequest,

        // Added (not in the first commit): the negotiation reply's step actions the negotiation reply edit (part 024) runs and reads
        // (prepare to send, confirm, submit, questionnaire execution and lock, the save it reports as executed).
        PrepareToSend,
        Confirm,
        SubmitedReply,
        TenderingReplyExecuteQuestions,
        LockedQuestionnaire,
        SimpleActionDocumentExecuted_Negotiations_Negotiate_NegotiationReply_Save,

        // Added (not in the first commit): the negotiation request's actions the negotiation request edit (part 024) reports as
        // executed (save, publish, edit).
        SaveNegotiationRequest,
        PublishNegotiationRequest,
        EditNegotiationRequest,

        // Added (not in the first commit): the actions of a step that the buyer dossier work area reads (part 024): its creation
        // actions, the choice of the bidders' and the bids' lists, the dossier's change, the team change and a step's execution.
        CreateProcedureRequestActionName,
        CreateNegotiationRequestActionName,
        CreateExternalProposalActionName,
        CreateEvaluationSheetActionName,
        CreateComparativeMapActionName,
        CreateAwardActionName,
        CreateAmendmentActionName,
        CreateClarificationActionName,
        ChooseBiddersList,
        ChooseBidsAndProposalsList,
        ModifyDossier,
        ChangeProcedureTeamForProcedureActionName,
        Execute,

        // Added (not in the first commit): the procedure request's step actions the procedure edit (part 024) reads, runs and
        // reports as executed (save, publish, amendments, suspension, status changes, the dossier's creation and approval ...).
        CreateAmendmentAfterPublication,
        ApplyAmendment,
        SaveRequest,
        SaveDossier,
        CancelReqBeforePublish,
        _0052,
        _0049,
        _0019,
        UnsuspendProcedureRequest,
        SuspendProcedureRequest,
        StartAmendmentSpecificationCreation,
        SetRequestStatusAction,
        SetDossierStatusAction,
        SaveDocument,
        PublishPLACEProcedure,
        Publish,
        NewRequestAction,
        FinishEditingRequest,
        ExecuteAttachedProperties,
        CreateProcedure,
        CreateNewFlow,
        CreateDossierAction,
        ContractNoticeSetRequestClosedForReplies,
        ConfirmDossier,
        CancelRequestAmendment,
        BuyerSigned,
        Back,
        ApproveDossierAction,
        AnswerToMessage,
        AcceptRemoteRepliesAction,

        // Added (not in the first commit): the award's step actions the award edit (part 024) reads and runs (confirmation, cancel,
        // preliminary and final reports and their signature, objections, the contract's signature, invitations, revision request).
        AwardCancel,
        BL_AlneDex_Tendering_Award_FinalReport,
        ConfirmationArAward,
        ConfirmationNonArAward,
        ConnectContractSignAction,
        EmittingFinalAssessmentReport,
        EmittingPreliminarAssessmentReport,
        FinalReportSignAction,
        ObjectionResolution,
        OpeningSupplierAwardConfirm,
        SendInvitationsToTenderers,
        SignedPreliminaryReport,
        provideEssentialInformationOriginator_editAward_requestRevision_action1,

        // Added (not in the first commit): the evaluation sheet's step actions the evaluation sheet edit (part 024) raises (its save,
        // and its creation of a comparative evaluation and of an award, whose DocUniqueName parameters it reads).
        EvaluationsheetAction_Save,
        EvaluationsheetAction_CreateComparativeEvaluation,
        EvaluationsheetAction_CreateAwardFromEvaluationSheet,

        // Added (not in the first commit): the plan's step actions the annual purchasing plan edit (part 024) raises and reads (its
        // saves, its publication, its state change, its finish and close) and the start of its workflow (its task alerts dialog).
        SavePAA,
        SavePAA_Proceed,
        PublishAPP,
        Close,
        StartWorkflow,
        SaveStep,
        SaveAnnualPurchasingPlan,
        SaveProceedAnnualPurchasingPlan,
        PublishAnnualPurchasingPlan,
        ChangeDocumentState,
        FinishAPP,
        FinishAnnualPurchasingPlan,
    }
}
