// Stand-in for the product's own generated code (not in the first commit): the piece of the generated buyer dossier workspace
// specific area grids controller that declares the fields its first-commit pieces use: the grids' elements, the init actions'
// parameters of each block (kept by the block actions, copied into the model by its builders), the redirects' parameters, the
// current init action and perspective, the breadcrumb's screen codes; and the accessors of those the controller reads.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated
    {
        /// <summary>
        /// Every value-type parameter in this awards block, as in every other block's set, is
        /// declared nullable, so null stays distinct from a real false, 0 or date; any code that
        /// copies one into a non-nullable member has to choose what null becomes.
        /// </summary>
        private long? _awardsBlockBusinessOperationToSearchId;
        /// <summary>
        /// The JSON-named user lists are kept as raw strings and nothing in these fields parses or
        /// checks them, so whatever text a caller stores, malformed or null, is what every later
        /// reader gets.
        /// </summary>
        private string _awardsBlockCreateByUserListJSON;
        /// <summary>
        /// A From/To range is two separate nullable fields, so either end can be set alone and
        /// nothing here keeps From at or before To; a From of 2 March with a To of 1 March is held
        /// exactly as given, and the replies-number pairs below behave the same way.
        /// </summary>
        private System.DateTime? _awardsBlockCreateDateFromToSearch;
        private System.DateTime? _awardsBlockCreateDateToToSearch;
        private string _awardsBlockDescriptionToSearch;
        /// <summary>
        /// FolderModel is a reference type, so both folder fields start as null, and assigning one
        /// shares the object rather than copying it: a later change made through the other holder
        /// shows through this field too.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _awardsBlockFindingInSelectedFolder;
        private string _awardsBlockGlobalKeyword;
        private string _awardsBlockNameToSearch;
        /// <summary>
        /// PPI, the request identifier and the decimal places have public accessors below; the
        /// other fields of this block are private, so only code inside this partial class, in
        /// whatever file it sits, can read or change them.
        /// </summary>
        private string _awardsBlockPPI;
        private string _awardsBlockProcedureCurrency;
        private string _awardsBlockProcedureProfileToSearchUniqueName;
        private string _awardsBlockPublishedByUserListJSON;
        private string _awardsBlockReferenceToSearch;
        private int? _awardsBlockRepliesNumberFromToSearch;
        private int? _awardsBlockRepliesNumberToToSearch;
        private string _awardsBlockRequestUniqueIdentifier;
        private string _awardsBlockSelectedBusinessOperationName;
        private string _awardsBlockSelectedBuyerDossierUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _awardsBlockSelectedFolder;
        private string _awardsBlockSelectedRequestUniqueIdentifier;
        /// <summary>
        /// The selected sort and, further down, the state to search are nullable, so "nothing
        /// chosen" is held apart from every real sort or state value instead of falling back to a
        /// default one.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? _awardsBlockSelectedSort;
        private bool? _awardsBlockShowAdvancedSearch;
        /// <summary>
        /// ShowAdvancedSearch and ShowAdvancedSearchFields are separate three-state flags, true,
        /// false or null, and nothing here ties one to the other, so one can be true while the
        /// other is false or unset.
        /// </summary>
        private bool? _awardsBlockShowAdvancedSearchFields;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? _awardsBlockStateToSearch;
        private string _awardsBlockTimeZoneCode;
        /// <summary>
        /// A short holds only -32768 to 32767, so an int from elsewhere must be cast before it is
        /// stored, and a value beyond that range wraps when cast unchecked; null here means no
        /// count was given, which is not the same as 0 places.
        /// </summary>
        private short? _awardsBlockTotalDecimalPlaces;
        /// <summary>
        /// The comparative analysis block repeats the awards block's 26 parameters name for name,
        /// in the same alphabetical order, so a change to one block's set usually has to be
        /// mirrored here and in the evaluations set.
        /// </summary>
        private long? _comparativeAnalysisBlockBusinessOperationToSearchId;
        private string _comparativeAnalysisBlockCreateByUserListJSON;
        private System.DateTime? _comparativeAnalysisBlockCreateDateFromToSearch;
        private System.DateTime? _comparativeAnalysisBlockCreateDateToToSearch;
        private string _comparativeAnalysisBlockDescriptionToSearch;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _comparativeAnalysisBlockFindingInSelectedFolder;
        private string _comparativeAnalysisBlockGlobalKeyword;
        private string _comparativeAnalysisBlockNameToSearch;
        private string _comparativeAnalysisBlockPPI;
        private string _comparativeAnalysisBlockProcedureCurrency;
        private string _comparativeAnalysisBlockProcedureProfileToSearchUniqueName;
        private string _comparativeAnalysisBlockPublishedByUserListJSON;
        private string _comparativeAnalysisBlockReferenceToSearch;
        private int? _comparativeAnalysisBlockRepliesNumberFromToSearch;
        private int? _comparativeAnalysisBlockRepliesNumberToToSearch;
        private string _comparativeAnalysisBlockRequestUniqueIdentifier;
        private string _comparativeAnalysisBlockSelectedBusinessOperationName;
        private string _comparativeAnalysisBlockSelectedBuyerDossierUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _comparativeAnalysisBlockSelectedFolder;
        private string _comparativeAnalysisBlockSelectedRequestUniqueIdentifier;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? _comparativeAnalysisBlockSelectedSort;
        private bool? _comparativeAnalysisBlockShowAdvancedSearch;
        private bool? _comparativeAnalysisBlockShowAdvancedSearchFields;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? _comparativeAnalysisBlockStateToSearch;
        private string _comparativeAnalysisBlockTimeZoneCode;
        private short? _comparativeAnalysisBlockTotalDecimalPlaces;
        /// <summary>
        /// Being nullable, the current init action and perspective separate "not yet chosen" from
        /// every enum member, including the zero-valued member a plain enum field would default to.
        /// </summary>
        private BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum? _currentInitAction;
        private BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// These view elements are protected, unlike the parameters, so subclasses reach them
        /// directly; each starts as null until something assigns it. Comparative analysis and
        /// evaluations get both a content div and a no-results div, while awards, e-auctions and
        /// opening phases get a no-results div only.
        /// </summary>
        protected MVCViewDiv _divAwardsNoResultsDiv;
        protected MVCViewDiv _divComparativeAnalysisContent;
        protected MVCViewDiv _divComparativeAnalysisNoResultsDiv;
        protected MVCViewDiv _divEAuctionsNoResultsDiv;
        protected MVCViewDiv _divEvaluationsContent;
        protected MVCViewDiv _divEvaluationsNoResultsDiv;
        protected MVCViewDiv _divOpeningPhasesNoResultsDiv;
        /// <summary>
        /// The e-auction requests block follows the awards pattern with 23 fields, none of them
        /// PPI, procedure currency or decimal places, so code that walks the blocks alike cannot
        /// read those three for this block from here.
        /// </summary>
        private long? _eAuctionRequestsBlockBusinessOperationToSearchId;
        private string _eAuctionRequestsBlockCreateByUserListJSON;
        private System.DateTime? _eAuctionRequestsBlockCreateDateFromToSearch;
        private System.DateTime? _eAuctionRequestsBlockCreateDateToToSearch;
        private string _eAuctionRequestsBlockDescriptionToSearch;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _eAuctionRequestsBlockFindingInSelectedFolder;
        private string _eAuctionRequestsBlockGlobalKeyword;
        private string _eAuctionRequestsBlockNameToSearch;
        private string _eAuctionRequestsBlockProcedureProfileToSearchUniqueName;
        private string _eAuctionRequestsBlockPublishedByUserListJSON;
        private string _eAuctionRequestsBlockReferenceToSearch;
        private int? _eAuctionRequestsBlockRepliesNumberFromToSearch;
        private int? _eAuctionRequestsBlockRepliesNumberToToSearch;
        private string _eAuctionRequestsBlockRequestUniqueIdentifier;
        private string _eAuctionRequestsBlockSelectedBusinessOperationName;
        private string _eAuctionRequestsBlockSelectedBuyerDossierUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _eAuctionRequestsBlockSelectedFolder;
        private string _eAuctionRequestsBlockSelectedRequestUniqueIdentifier;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? _eAuctionRequestsBlockSelectedSort;
        private bool? _eAuctionRequestsBlockShowAdvancedSearch;
        private bool? _eAuctionRequestsBlockShowAdvancedSearchFields;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? _eAuctionRequestsBlockStateToSearch;
        private string _eAuctionRequestsBlockTimeZoneCode;
        /// <summary>
        /// The evaluations block carries the same 26 parameters as the awards block, its decimal
        /// places field included.
        /// </summary>
        private long? _evaluationsBlockBusinessOperationToSearchId;
        private string _evaluationsBlockCreateByUserListJSON;
        private System.DateTime? _evaluationsBlockCreateDateFromToSearch;
        private System.DateTime? _evaluationsBlockCreateDateToToSearch;
        private string _evaluationsBlockDescriptionToSearch;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _evaluationsBlockFindingInSelectedFolder;
        private string _evaluationsBlockGlobalKeyword;
        private string _evaluationsBlockNameToSearch;
        private string _evaluationsBlockPPI;
        private string _evaluationsBlockProcedureCurrency;
        private string _evaluationsBlockProcedureProfileToSearchUniqueName;
        private string _evaluationsBlockPublishedByUserListJSON;
        private string _evaluationsBlockReferenceToSearch;
        private int? _evaluationsBlockRepliesNumberFromToSearch;
        private int? _evaluationsBlockRepliesNumberToToSearch;
        private string _evaluationsBlockRequestUniqueIdentifier;
        private string _evaluationsBlockSelectedBusinessOperationName;
        private string _evaluationsBlockSelectedBuyerDossierUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _evaluationsBlockSelectedFolder;
        private string _evaluationsBlockSelectedRequestUniqueIdentifier;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? _evaluationsBlockSelectedSort;
        private bool? _evaluationsBlockShowAdvancedSearch;
        private bool? _evaluationsBlockShowAdvancedSearchFields;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? _evaluationsBlockStateToSearch;
        private string _evaluationsBlockTimeZoneCode;
        private short? _evaluationsBlockTotalDecimalPlaces;
        /// <summary>
        /// The four grids declared together are awards, comparative analysis, evaluations and
        /// opening phases; like the other view elements they are protected and start as null.
        /// </summary>
        protected MVCViewGrid _grdAwards;
        protected MVCViewGrid _grdComparativeAnalysis;
        protected MVCViewGrid _grdEvaluations;
        protected MVCViewGrid _grdOpeningPhases;
        /// <summary>
        /// The opening phases block has 25 fields: the awards set without a procedure currency.
        /// </summary>
        private long? _openingPhasesBlockBusinessOperationToSearchId;
        private string _openingPhasesBlockCreateByUserListJSON;
        private System.DateTime? _openingPhasesBlockCreateDateFromToSearch;
        private System.DateTime? _openingPhasesBlockCreateDateToToSearch;
        private string _openingPhasesBlockDescriptionToSearch;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _openingPhasesBlockFindingInSelectedFolder;
        private string _openingPhasesBlockGlobalKeyword;
        private string _openingPhasesBlockNameToSearch;
        private string _openingPhasesBlockPPI;
        private string _openingPhasesBlockProcedureProfileToSearchUniqueName;
        private string _openingPhasesBlockPublishedByUserListJSON;
        private string _openingPhasesBlockReferenceToSearch;
        private int? _openingPhasesBlockRepliesNumberFromToSearch;
        private int? _openingPhasesBlockRepliesNumberToToSearch;
        private string _openingPhasesBlockRequestUniqueIdentifier;
        private string _openingPhasesBlockSelectedBusinessOperationName;
        private string _openingPhasesBlockSelectedBuyerDossierUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _openingPhasesBlockSelectedFolder;
        private string _openingPhasesBlockSelectedRequestUniqueIdentifier;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? _openingPhasesBlockSelectedSort;
        private bool? _openingPhasesBlockShowAdvancedSearch;
        private bool? _openingPhasesBlockShowAdvancedSearchFields;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? _openingPhasesBlockStateToSearch;
        private string _openingPhasesBlockTimeZoneCode;
        private short? _openingPhasesBlockTotalDecimalPlaces;
        /// <summary>
        /// The procurement contracts block adds an unprefixed buyer dossier identifier next to
        /// SelectedBuyerDossierUniqueIdentifier; they are two independent fields that nothing keeps
        /// equal, so setting one leaves the other as it was.
        /// </summary>
        private long? _procurementContractsBlockBusinessOperationToSearchId;
        private string _procurementContractsBlockBuyerDossierUniqueIdentifier;
        private string _procurementContractsBlockCreateByUserListJSON;
        private System.DateTime? _procurementContractsBlockCreateDateFromToSearch;
        private System.DateTime? _procurementContractsBlockCreateDateToToSearch;
        private string _procurementContractsBlockDescriptionToSearch;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _procurementContractsBlockFindingInSelectedFolder;
        private string _procurementContractsBlockGlobalKeyword;
        private string _procurementContractsBlockNameToSearch;
        private string _procurementContractsBlockPPI;
        private string _procurementContractsBlockProcedureCurrency;
        private string _procurementContractsBlockProcedureProfileToSearchUniqueName;
        private string _procurementContractsBlockPublishedByUserListJSON;
        private string _procurementContractsBlockReferenceToSearch;
        private int? _procurementContractsBlockRepliesNumberFromToSearch;
        private int? _procurementContractsBlockRepliesNumberToToSearch;
        private string _procurementContractsBlockRequestUniqueIdentifier;
        private string _procurementContractsBlockSelectedBusinessOperationName;
        private string _procurementContractsBlockSelectedBuyerDossierUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _procurementContractsBlockSelectedFolder;
        private string _procurementContractsBlockSelectedRequestUniqueIdentifier;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? _procurementContractsBlockSelectedSort;
        private bool? _procurementContractsBlockShowAdvancedSearch;
        private bool? _procurementContractsBlockShowAdvancedSearchFields;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? _procurementContractsBlockStateToSearch;
        private string _procurementContractsBlockTimeZoneCode;
        private short? _procurementContractsBlockTotalDecimalPlaces;
        /// <summary>
        /// The redirect parameters keep same-window and new-window variants in separate fields, so
        /// setting the identifier for one leaves the other's unchanged.
        /// </summary>
        private string _redirectToComparativeAnalysisDocUniqueIdentifier;
        private string _redirectToComparativeAnalysisInNewWindowDocUniqueIdentifier;
        private string _redirectToEAuctionDocUniqueIdentifier;
        private string _redirectToEvaluationDocUniqueIdentifier;
        private string _redirectToEvaluationInNewWindowDocUniqueIdentifier;
        private string _redirectToProcedureInboxDocUniqueIdentifier;
        private string _redirectToProcedureInboxInNewWindowDocUniqueIdentifier;
        /// <summary>
        /// Only the procedure inbox redirects carry a phase id next to their document identifier,
        /// one for each window variant, and each is a nullable long that stays null until set.
        /// </summary>
        private long? _redirectToProcedureInboxInNewWindowPhaseId;
        private long? _redirectToProcedureInboxPhaseId;
        private string _redirectToProcedureReplyDocUniqueIdentifier;
        private string _redirectToProcedureReplyInNewWindowDocUniqueIdentifier;
        private string _redirectToReplyAnalysisDocUniqueIdentifier;
        private string _redirectToReplyAnalysisInNewWindowDocUniqueIdentifier;
        /// <summary>
        /// The replies block has 27 fields: the awards set plus HideCompanyName.
        /// </summary>
        private long? _repliesBlockBusinessOperationToSearchId;
        private string _repliesBlockCreateByUserListJSON;
        private System.DateTime? _repliesBlockCreateDateFromToSearch;
        private System.DateTime? _repliesBlockCreateDateToToSearch;
        private string _repliesBlockDescriptionToSearch;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _repliesBlockFindingInSelectedFolder;
        private string _repliesBlockGlobalKeyword;
        /// <summary>
        /// HideCompanyName is a three-state flag, so code that reads it as a plain bool has to
        /// settle what null counts as.
        /// </summary>
        private bool? _repliesBlockHideCompanyName;
        private string _repliesBlockNameToSearch;
        private string _repliesBlockPPI;
        private string _repliesBlockProcedureCurrency;
        private string _repliesBlockProcedureProfileToSearchUniqueName;
        private string _repliesBlockPublishedByUserListJSON;
        private string _repliesBlockReferenceToSearch;
        private int? _repliesBlockRepliesNumberFromToSearch;
        private int? _repliesBlockRepliesNumberToToSearch;
        private string _repliesBlockRequestUniqueIdentifier;
        private string _repliesBlockSelectedBusinessOperationName;
        private string _repliesBlockSelectedBuyerDossierUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel _repliesBlockSelectedFolder;
        private string _repliesBlockSelectedRequestUniqueIdentifier;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? _repliesBlockSelectedSort;
        private bool? _repliesBlockShowAdvancedSearch;
        private bool? _repliesBlockShowAdvancedSearchFields;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? _repliesBlockStateToSearch;
        private string _repliesBlockTimeZoneCode;
        private short? _repliesBlockTotalDecimalPlaces;
        /// <summary>
        /// Scroll-bar scripts are declared for three detail areas: comparative analysis, e-auctions
        /// and evaluations.
        /// </summary>
        protected MVCViewScript _scrScrollBarDetailComparativeAnalysis;
        protected MVCViewScript _scrScrollBarDetailEAuctions;
        protected MVCViewScript _scrScrollBarDetailEvaluations;
        /// <summary>
        /// No-results spans are declared for six blocks and title spans for five, all protected and
        /// null until assigned.
        /// </summary>
        protected MVCViewSpan _spnAwardsNoResults;
        protected MVCViewSpan _spnComparativeAnalysisNoResults;
        protected MVCViewSpan _spnEAuctionsNoResults;
        protected MVCViewSpan _spnEvaluationsNoResults;
        protected MVCViewSpan _spnOpeningPhasesNoResults;
        protected MVCViewSpan _spnRepliesNoResults;
        protected MVCViewSpan _spnTitleAwards;
        protected MVCViewSpan _spnTitleComparativeAnalysis;
        protected MVCViewSpan _spnTitleEAuctions;
        protected MVCViewSpan _spnTitleEvaluations;
        protected MVCViewSpan _spnTitleOpeningPhases;
        /// <summary>
        /// The list has no initializer, so it stays null until assigned, and calling Add before
        /// then throws NullReferenceException; once created, it keeps insertion order and accepts
        /// duplicate codes.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Each accessor passes straight through to its field with no check, trimming or
        /// conversion: setting null clears the field, and since the accessors are public, any
        /// holder of the controller can overwrite a block's value between two steps that read it.
        /// </summary>
        public string AwardsBlockPPI { get { return _awardsBlockPPI; } set { _awardsBlockPPI = value; } }
        public string AwardsBlockRequestUniqueIdentifier { get { return _awardsBlockRequestUniqueIdentifier; } set { _awardsBlockRequestUniqueIdentifier = value; } }
        /// <summary>
        /// Decimal places accessors exist for the awards, comparative analysis, opening phases and
        /// replies blocks; each returns the short? as stored, null included.
        /// </summary>
        public short? AwardsBlockTotalDecimalPlaces { get { return _awardsBlockTotalDecimalPlaces; } set { _awardsBlockTotalDecimalPlaces = value; } }
        public string ComparativeAnalysisBlockPPI { get { return _comparativeAnalysisBlockPPI; } set { _comparativeAnalysisBlockPPI = value; } }
        public string ComparativeAnalysisBlockRequestUniqueIdentifier { get { return _comparativeAnalysisBlockRequestUniqueIdentifier; } set { _comparativeAnalysisBlockRequestUniqueIdentifier = value; } }
        public short? ComparativeAnalysisBlockTotalDecimalPlaces { get { return _comparativeAnalysisBlockTotalDecimalPlaces; } set { _comparativeAnalysisBlockTotalDecimalPlaces = value; } }
        /// <summary>
        /// The e-auction requests block's only accessor is for its request identifier.
        /// </summary>
        public string EAuctionRequestsBlockRequestUniqueIdentifier { get { return _eAuctionRequestsBlockRequestUniqueIdentifier; } set { _eAuctionRequestsBlockRequestUniqueIdentifier = value; } }
        public string EvaluationsBlockPPI { get { return _evaluationsBlockPPI; } set { _evaluationsBlockPPI = value; } }
        public string EvaluationsBlockRequestUniqueIdentifier { get { return _evaluationsBlockRequestUniqueIdentifier; } set { _evaluationsBlockRequestUniqueIdentifier = value; } }
        public string OpeningPhasesBlockPPI { get { return _openingPhasesBlockPPI; } set { _openingPhasesBlockPPI = value; } }
        public string OpeningPhasesBlockRequestUniqueIdentifier { get { return _openingPhasesBlockRequestUniqueIdentifier; } set { _openingPhasesBlockRequestUniqueIdentifier = value; } }
        public short? OpeningPhasesBlockTotalDecimalPlaces { get { return _openingPhasesBlockTotalDecimalPlaces; } set { _openingPhasesBlockTotalDecimalPlaces = value; } }
        /// <summary>
        /// This accessor reads and writes the unprefixed buyer dossier identifier, not
        /// SelectedBuyerDossierUniqueIdentifier, so a value set through it does not change the
        /// selected one.
        /// </summary>
        public string ProcurementContractsBlockBuyerDossierUniqueIdentifier { get { return _procurementContractsBlockBuyerDossierUniqueIdentifier; } set { _procurementContractsBlockBuyerDossierUniqueIdentifier = value; } }
        public string ProcurementContractsBlockPPI { get { return _procurementContractsBlockPPI; } set { _procurementContractsBlockPPI = value; } }
        public string ProcurementContractsBlockRequestUniqueIdentifier { get { return _procurementContractsBlockRequestUniqueIdentifier; } set { _procurementContractsBlockRequestUniqueIdentifier = value; } }
        /// <summary>
        /// Redirect accessors cover three targets, procedure inbox, procedure reply and reply
        /// analysis, with a same-window and a new-window property for each, every one backed by its
        /// own field.
        /// </summary>
        public string RedirectToProcedureInboxDocUniqueIdentifier { get { return _redirectToProcedureInboxDocUniqueIdentifier; } set { _redirectToProcedureInboxDocUniqueIdentifier = value; } }
        public string RedirectToProcedureInboxInNewWindowDocUniqueIdentifier { get { return _redirectToProcedureInboxInNewWindowDocUniqueIdentifier; } set { _redirectToProcedureInboxInNewWindowDocUniqueIdentifier = value; } }
        /// <summary>
        /// The two phase id properties are independent: setting the new-window phase id leaves the
        /// same-window one unchanged, and the reverse holds too.
        /// </summary>
        public long? RedirectToProcedureInboxInNewWindowPhaseId { get { return _redirectToProcedureInboxInNewWindowPhaseId; } set { _redirectToProcedureInboxInNewWindowPhaseId = value; } }
        public long? RedirectToProcedureInboxPhaseId { get { return _redirectToProcedureInboxPhaseId; } set { _redirectToProcedureInboxPhaseId = value; } }
        public string RedirectToProcedureReplyDocUniqueIdentifier { get { return _redirectToProcedureReplyDocUniqueIdentifier; } set { _redirectToProcedureReplyDocUniqueIdentifier = value; } }
        public string RedirectToProcedureReplyInNewWindowDocUniqueIdentifier { get { return _redirectToProcedureReplyInNewWindowDocUniqueIdentifier; } set { _redirectToProcedureReplyInNewWindowDocUniqueIdentifier = value; } }
        public string RedirectToReplyAnalysisDocUniqueIdentifier { get { return _redirectToReplyAnalysisDocUniqueIdentifier; } set { _redirectToReplyAnalysisDocUniqueIdentifier = value; } }
        public string RedirectToReplyAnalysisInNewWindowDocUniqueIdentifier { get { return _redirectToReplyAnalysisInNewWindowDocUniqueIdentifier; } set { _redirectToReplyAnalysisInNewWindowDocUniqueIdentifier = value; } }
        /// <summary>
        /// The replies block's accessors are PPI, request identifier and decimal places, matching
        /// the awards block's three.
        /// </summary>
        public string RepliesBlockPPI { get { return _repliesBlockPPI; } set { _repliesBlockPPI = value; } }
        public string RepliesBlockRequestUniqueIdentifier { get { return _repliesBlockRequestUniqueIdentifier; } set { _repliesBlockRequestUniqueIdentifier = value; } }
        public short? RepliesBlockTotalDecimalPlaces { get { return _repliesBlockTotalDecimalPlaces; } set { _repliesBlockTotalDecimalPlaces = value; } }
    }
}
