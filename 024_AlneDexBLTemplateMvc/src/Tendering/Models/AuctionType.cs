/*
 * Declares pairs of enumerations, one pair per screen, widget or dialog of the tendering module:
 * an InitAction enum lists the actions it can be opened with, and a Perspective enum lists the
 * views it can show. Every Perspective enum here has Default = 0, so an unset or zero-initialised
 * perspective field reads as Default. Several members are aliases that share another member's
 * number, and many pairs number their perspectives one above the matching init action. Because
 * other code may store or pass these as integers, changing a member's number, including implicit
 * numbers by inserting members above them, changes what existing values mean.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    
    
    /// <summary>
    /// Every value is written out, so reordering these members keeps their numbers; a stored 2
    /// still reads as SingleLot after any reshuffle.
    /// </summary>
    public enum SelectBuyerCatalogLotsPerspectiveEnum {
        
        Default = 0,
        
        AllLots = 1,
        
        SingleLot = 2,
        
        AvailableLotsForCatalog = 3,
    }
    
    
    public enum SelectBuyerCatalogPerspectiveEnum {
        
        Default = 0,
        /// <summary>
        /// NoPerspective has no explicit number and takes the next one, 1; a member inserted above
        /// it would take 1 and push NoPerspective to 2.
        /// </summary>
        NoPerspective,
    }
    
    
    public enum SelectCommercialAgreementInitActionEnum {
        
        Select = 0,
    }
    
    
    public enum SelectCommercialAgreementPerspectiveEnum {
        
        Default = 0,
        /// <summary>
        /// View is implicitly 1, like Gen, Selection and the other single unnumbered perspectives
        /// below.
        /// </summary>
        View,
    }
    
    
    public enum SelectCompanyForProcedureReplyInitActionEnum {
        
        Single = 0,
    }
    
    
    public enum SelectCompanyForProcedureReplyPerspectiveEnum {
        
        Default = 0,
        
        Single = 1,
    }
    
    
    public enum SelectEvaluationSystemInitActionEnum {
        
        Select = 0,
    }
    
    
    public enum SelectEvaluationSystemPerspectiveEnum {
        
        Default = 0,
        Gen,
    }
    
    
    public enum SelectLotInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum SelectLotPerspectiveEnum {
        
        Default = 0,
        Selection,
    }
    
    
    public enum SelectMessageRecipientsInitActionEnum {
        
        Index = 0,
        // The name the dialog's generated controller gives its Index (added: the first commit's file lacks it).
        InitAction_Index = Index,
    }
    
    
    /// <summary>
    /// The unnumbered PublicSection below becomes 1.
    /// </summary>
    public enum SelectMessageRecipientsPerspectiveEnum {
        
        Default = 0,
        // The perspective the dialog's generated controller names (added: the first commit's file lacks it).
        PublicSection,
    }
    
    
    public enum SelectPeriodForAttestationForMultipleDocumentsInitActionEnum {
        
        Create = 0,
    }
    
    
    public enum SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum {
        
        Default = 0,
        
        /// <summary>
        /// Each perspective here is one above the init action of the same name: Create 0 maps to
        /// Create 1.
        /// </summary>
        Create = 1,
    }
    
    
    public enum SelectPeriodForAttestationInitActionEnum {
        
        Create = 0,
        
        Update = 1,
    }
    
    
    public enum SelectPeriodForAttestationPerspectiveEnum {
        
        Default = 0,
        
        /// <summary>
        /// The same offset holds for two actions: init Create 0 maps to perspective 1 and init
        /// Update 1 maps to perspective 2.
        /// </summary>
        Create = 1,
        
        Update = 2,
    }
    
    
    public enum SelectProcedureProfileCatalogInitActionEnum {
        
        Select = 0,
    }
    
    
    public enum SelectProcedureProfileCatalogPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum ShowInterestInitActionEnum {
        
        ShowInterest = 0,
        
        ShowNotInterested = 1,
        
        InterestedMessage = 2,
        
        NotInterestedMessage = 3,
    }
    
    
    public enum ShowInterestPerspectiveEnum {
        
        Default = 0,
        
        /// <summary>
        /// The offset of one holds through all four actions: ShowInterest 0 maps to 1, and so on up
        /// to NotInterestedMessage 3, which maps to 4.
        /// </summary>
        ShowInterestPerspective = 1,
        
        ShowNotInterestedPerspective = 2,
        
        InterestedMessagePerspective = 3,
        
        NotInterestedMessagePerspective = 4,
    }
    
    
    public enum ShowRequestInterestInitActionEnum {
        
        ShowInterest = 0,
        
        ShowNotInterested = 1,
    }
    
    
    public enum ShowRequestInterestPerspectiveEnum {
        
        Default = 0,
        
        /// <summary>
        /// The same offset applies to the two request-interest actions: ShowNotInterested 1 maps to
        /// ShowNotInterestedPerspective 2.
        /// </summary>
        ShowInterestPerspective = 1,
        
        ShowNotInterestedPerspective = 2,
    }
    
    
    public enum SimulateEvaluationInitActionEnum {
        
        Simulate = 0,
        
        SimulateNegotiation = 1,
    }
    
    
    public enum SimulateEvaluationPerspectiveEnum {
        
        Default = 0,
        /// <summary>
        /// Both init actions, Simulate 0 and SimulateNegotiation 1, have only this one non-default
        /// view, 1, beside Default, so the offset of one does not map actions to views here.
        /// </summary>
        EvalItemsList = 1,
    }
    
    
    public enum SupplierEvaluationEditInitActionEnum {
        
        Update = 0,
        
        UpdatePopupView = 1,
        
        View = 2,
    }
    
    
    public enum SupplierEvaluationEditPerspectiveEnum {
        
        Default = 0,
        
        /// <summary>
        /// Update 0, UpdatePopupView 1 and View 2 map to 1, 2 and 3 in this enum.
        /// </summary>
        SupplierEvaluationUpdate = 1,
        
        SupplierEvaluationUpdatePopupView = 2,
        
        SupplierEvaluationView = 3,
        
        // Another version's name of Default (the edit's page id asks for it).
        NonSpecific = Default,
    }
    
    
    public enum SupplierEvaluationManagementBulkActionInitActionEnum {
        
        Delete = 0,
    }
    
    
    public enum SupplierEvaluationManagementBulkActionPerspectiveEnum {
        
        Default = 0,
        
        Delete = 1,
    }
    
    
    public enum SupplierEvaluationManagementInitActionEnum {
        
        Index = 0,
        
        /// <summary>
        /// Show is an alias with value 0, so Enum.Parse of "Show" yields the same value as Index,
        /// and the two cannot be told apart afterwards.
        /// </summary>
        Show = Index,
    }
    
    
    public enum SupplierEvaluationManagementPerspectiveEnum {
        
        Default = 0,
        
        LastModifiedSupplierEvaluations = 1,
        
        AllSupplierEvaluations = 2,
    }
    
    
    public enum RequestAmendmentManagementInitActionEnum {
        
        Index = 0,
        
        /// <summary>
        /// Load is another name for 0, the same as Index.
        /// </summary>
        Load = Index,
    }
    
    
    /// <summary>
    /// The only action, Index, has no view named after it; the two lists of amendments are views
    /// one and two.
    /// </summary>
    public enum RequestAmendmentManagementPerspectiveEnum {
        
        Default = 0,
        
        LastModifiedRequestAmendments = 1,
        
        AllRequestAmendments = 2,
    }
    
    
    public enum SupplierEvaluationQuestEditInitActionEnum {
        
        Create = 0,
        
        Update = 1,
        
        View = 2,
    }
    
    
    public enum SupplierEvaluationQuestEditPerspectiveEnum {
        
        Default = 0,
        
        SupplierEvaluationQuestCreate = 1,
        
        SupplierEvaluationQuestUpdate = 2,
        
        SupplierEvaluationQuestView = 3,
        
        /// <summary>
        /// SupplierEvaluationQuestEditGeneral, 4, has no init action one below it; only the create,
        /// update and view trio follows the 0, 1, 2 to 1, 2, 3 pattern.
        /// </summary>
        SupplierEvaluationQuestEditGeneral = 4,
    }
    
    
    public enum SupplierEvaluationQuestManagementBulkActionInitActionEnum {
        
        Delete = 0,
        /// <summary>
        /// None carries 0, the same value as Delete, so a variable holding None is the Delete
        /// action, and a test for either name matches both.
        /// </summary>
        None = Delete,
    }
    
    
    public enum SupplierEvaluationQuestManagementBulkActionPerspectiveEnum {
        
        Default = 0,
        
        Delete = 1,
        /// <summary>
        /// Search aliases Default at 0 and stays apart from Delete, which is 1.
        /// </summary>
        Search = Default,
    }
    
    
    public enum SupplierEvaluationQuestManagementInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum SupplierEvaluationQuestManagementPerspectiveEnum {
        
        Default = 0,
        
        LastModifiedSupplierEvaluationQuests = 1,
        
        AllSupplierEvaluationQuests = 2,
    }
    
    
    public enum SupplierFeedbackQuickPreviewInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum SupplierFeedbackQuickPreviewPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum TenderingManagementInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum TenderingManagementPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum TimelineInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum TimelinePerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum TimelineWidgetInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum TimelineWidgetPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum WallFlowInitActionEnum {
        
        View = 0,
    }
    
    
    public enum WallFlowPerspectiveEnum {
        
        Default = 0,
        
        ViewWall = 1,
    }
    
    
    public enum WidgetAnnouncementsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetAnnouncementsPerspectiveEnum {
        
        Default = 0,
        Announcements,
    }
    
    
    public enum WidgetAuctionInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetAuctionPerspectiveEnum {
        
        Default = 0,
        Index,
    }
    
    
    public enum WidgetBudgetsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetBudgetsPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum WidgetClarificationsInitActionEnum {
        
        SupplierView = 0,
        
        /// <summary>
        /// The init actions list SupplierView first, 0, but the perspectives list BuyerView first;
        /// adding one to init SupplierView 0 gives 1, which is BuyerView, so map these by name.
        /// </summary>
        BuyerView = 1,
    }
    
    
    public enum WidgetClarificationsPerspectiveEnum {
        
        Default = 0,
        
        BuyerView = 1,
        
        /// <summary>
        /// SupplierView is 2 here, though it is 0 among the init actions.
        /// </summary>
        SupplierView = 2,
    }
    
    
    public enum WidgetContractsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetContractsPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum WidgetErrorsAndOmissionsInitActionEnum {
        
        SupplierView = 0,
        
        /// <summary>
        /// The same swapped order as the clarifications widget: init BuyerView 1 plus one gives
        /// perspective 2, which is SupplierView, so match by name.
        /// </summary>
        BuyerView = 1,
    }
    
    
    public enum WidgetErrorsAndOmissionsPerspectiveEnum {
        
        Default = 0,
        
        BuyerView = 1,
        
        SupplierView = 2,
    }
    
    
    public enum WidgetEventsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetEventsPerspectiveEnum {
        
        Default = 0,
        Full,
    }
    
    
    public enum WidgetMessagesForBuyerInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetMessagesForBuyerPerspectiveEnum {
        
        Default = 0,
        
        /// <summary>
        /// One init action, Index, opens two non-default perspectives, Index 1 and Print 2, so the
        /// choice between them cannot come from the init action's value alone.
        /// </summary>
        Index = 1,
        
        Print = 2,
    }
    
    
    public enum WidgetMessagesForSupplierInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetMessagesForSupplierPerspectiveEnum {
        
        Default = 0,
        /// <summary>
        /// Unknown is a real member with value 1, not the zero default; a zeroed field reads as
        /// Default.
        /// </summary>
        Unknown = 1,
    }
    
    
    public enum WidgetNegotiationNoticesInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetNegotiationNoticesPerspectiveEnum {
        
        Default = 0,
        /// <summary>
        /// This member takes the implicit value 1; the digit in its name is not its number.
        /// </summary>
        _CustomCombinationValue0,
    }
    
    
    public enum WidgetObjectionsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetObjectionsPerspectiveEnum {
        
        Default = 0,
        Intervenient,
    }
    
    
    public enum WidgetOpportunityDocumentsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetOpportunityDocumentsPerspectiveEnum {
        
        Default = 0,
        /// <summary>
        /// None is Default under another name, so both names stand for 0.
        /// </summary>
        None = Default,
    }
    
    
    public enum WidgetPaidDocumentsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetPaidDocumentsPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum WidgetReceiptsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetReceiptsPerspectiveEnum {
        
        Default = 0,
        Self,
    }
    
    
    public enum WidgetRepliersListInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetRepliersListPerspectiveEnum {
        
        Default = 0,
        /// <summary>
        /// This member shares 0 with Default, so both names refer to one value.
        /// </summary>
        WidgetRepliersListPerspective = Default,
    }
    
    
    public enum WidgetRepliesForSupplierInitActionEnum {
        
        ResumeView = 0,
        
        AdvancedView = 1,
    }
    
    
    public enum WidgetRepliesForSupplierPerspectiveEnum {
        
        Default = 0,
        
        ResumeView = 1,
        
        AdvancedView = 2,
    }
    
    
    public enum WidgetSupplierDocumentsInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetSupplierDocumentsPerspectiveEnum {
        
        Default = 0,
        /// <summary>
        /// Perspective1 is 0, not 1, because it aliases Default.
        /// </summary>
        Perspective1 = Default,
    }
    
    
    public enum WidgetSuppliersInterestedInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetSuppliersInterestedPerspectiveEnum {
        
        Default = 0,
        
        /// <summary>
        /// As with the buyer messages widget, the single Index action goes with two views numbered
        /// 1 and 2.
        /// </summary>
        Index = 1,
        
        Print = 2,
    }
    
    
    public enum WidgetTasksInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum WidgetTasksPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum QualifiedSuppliersDetailsListInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum QualifiedSuppliersDetailsListPerspectiveEnum {
        
        Default = 0,
    }
    
    
    public enum ReplyAnalysisManagementInitActionEnum {
        
        Index = 0,
        
        /// <summary>
        /// Default here is an init action alias for Index, 0, and not a perspective;
        /// ReplyAnalysisManagementPerspectiveEnum.Default, also 0, belongs to a different type and
        /// needs a cast to compare.
        /// </summary>
        Default = Index,
    }
    
    
    public enum ReplyAnalysisManagementPerspectiveEnum {
        
        Default = 0,
        
        /// <summary>
        /// The last-modified list is 1 and the full list is 2, the same numbering as the supplier
        /// evaluation, quest and amendment management perspectives above.
        /// </summary>
        LastModifiedReplyAnalysiss = 1,
        
        AllReplyAnalysiss = 2,
    }
}
