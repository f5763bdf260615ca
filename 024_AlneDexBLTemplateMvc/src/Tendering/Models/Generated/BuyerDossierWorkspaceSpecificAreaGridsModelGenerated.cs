/*
 * Holds the state of a buyer dossier workspace grids area as a tree of value nodes. The abstract
 * base constructor names the model's own NodeId, creates one fresh node per field, passes each one
 * to AddChildNode and then assigns a validator. The nodes fall into three groups: result
 * collections with separate Int32 totals, search criteria that include from/to pairs, and
 * selection and display settings. InitAction and CurrentPerspective are plain nullable enums whose
 * defaults are supplied on read. IsDirty combines the base flag with the flag of every node by
 * reading the backing fields, so a new node must be created and added in the constructor and also
 * OR-ed into IsDirty.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Marked serializable, so the private fields below, including the two nullable enum fields,
    /// take part in runtime serialization, and any field added later becomes part of that
    /// serialized state.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class BuyerDossierWorkspaceSpecificAreaGridsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
    
        /// <summary>
        /// Null means no initial action was given. The InitAction getter turns null into
        /// OpeningPhasesBlock on first read and stores it, so the field stays null only until the
        /// property is first read or set.
        /// </summary>
        private BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum? _initAction = null;

        /// <summary>
        /// Like every node field below, it starts null and is replaced in the constructor by a new
        /// node. This class never sets it back to null; only a subclass using the protected setter
        /// could.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _numberOfResultsToShow = null;

        /// <summary>
        /// The collection and the total on the next line are separate nodes. Nothing in this class
        /// counts the collection to fill the total, so the two can disagree unless the code that
        /// loads them sets both.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNodeCollectionValueNode _openingPhases = null;

        /// <summary>
        /// Int32 total paired with OpeningPhases. The same collection-plus-total pattern repeats
        /// for comparative analysis, evaluations, e-auctions, awards and procurement contracts.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _openingPhasesTotal = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _inboxUniqueIdentifier = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hideCompanyNamesOnRepliesList = null;

        /// <summary>
        /// Replies and RepliesList are two collections of different query result types.
        /// RepliesTotal is a single Int32 node that this class does not tie to either of them.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _replies = null;

        private AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode _envelopes = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _repliesTotal = null;

        private AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNodeCollectionValueNode _repliesList = null;

        /// <summary>
        /// An Int16 node, unlike the Int32 totals, so only values from -32768 to 32767 can be held
        /// here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _totalDecimalPlaces = null;

        /// <summary>
        /// A dedicated state node type rather than a string or integer, created once in the
        /// constructor like the others.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNode _requestBaseState = null;

        private AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode _comparativeAnalysis = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _comparativeAnalysisTotal = null;

        private AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode _evaluations = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _evaluationsTotal = null;

        /// <summary>
        /// The only node type taken from the Eauctions models namespace; every other collection in
        /// this block comes from the Tendering models namespace.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode _eAuctions = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _eAuctionsTotal = null;

        private AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode _awards = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _awardsTotal = null;

        private AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode _procurementContracts = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _procurementContractsTotal = null;

        /// <summary>
        /// String node for an identifier. It is separate from SelectedBuyerDossierUniqueIdentifier
        /// further down, and the two are never synchronized by this class.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierUniqueIdentifier = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _globalKeyword = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _nameToSearch = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _referenceToSearch = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _descriptionToSearch = null;

        /// <summary>
        /// The only Int64 node in the model, so an identifier beyond the Int32 range still fits.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _businessOperationToSearchId = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileToSearchUniqueName = null;

        /// <summary>
        /// Lower bound of a range whose upper bound is the next field. The two are independent
        /// nodes and this class never compares them, so a From value larger than the To value is
        /// stored as is.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _repliesNumberFromToSearch = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _repliesNumberToToSearch = null;

        /// <summary>
        /// Date range start, paired with the next field. As with the replies-number range, no
        /// ordering between start and end is enforced here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateFromToSearch = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateToToSearch = null;

        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierStateValueNode _stateToSearch = null;

        /// <summary>
        /// Holds the user list as raw JSON text in a StringValueNode. This class neither parses nor
        /// checks the text, and the same applies to the published-by list on the next field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _createByUserListJSON = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _publishedByUserListJSON = null;

        /// <summary>
        /// Stored as a plain Int32 node rather than an enum node, so any integer value is accepted
        /// at this level.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _selectedFilter = null;

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceSortingValueNode _selectedSort = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showAdvancedSearch = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showAdvancedSearchFields = null;

        /// <summary>
        /// The two folder fields get distinct FolderModelValueNode objects in the constructor, so
        /// they are never the same instance unless a subclass makes them so through the setters.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder = null;

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _findingInSelectedFolder = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedBuyerDossierUniqueIdentifier = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedBusinessOperationName = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedRequestUniqueIdentifier = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZoneCode = null;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureCurrency = null;
        /// <summary>
        /// Null means no perspective was given. Unlike _initAction, its default is never written
        /// back: the CurrentPerspective getter reports Default for null and leaves the field null.
        /// </summary>
        private BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum? _enumCurrentPerspective = null;

        
        
        /// <summary>
        /// Defaults lazily and stores the default. Example: constructing with a null initAction and
        /// then reading InitAction returns OpeningPhasesBlock and leaves _initAction holding
        /// OpeningPhasesBlock, so later reads and serialized state see a stored value. A later set
        /// replaces it.
        /// </summary>
        public BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum InitAction
        {
            get
            {
                // HasValue is false only before the first read or set; after either, this branch
                // is skipped for the lifetime of the instance.
                if (!_initAction.HasValue)
                {
                    _initAction = BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.OpeningPhasesBlock;
                }
                
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        
        /// <summary>
        /// Reading with a null field returns Default without storing it. Repeated reads therefore
        /// all return Default while _enumCurrentPerspective stays null, which differs from
        /// InitAction's write-back behaviour.
        /// </summary>
        public BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            // Setting Default explicitly stores it. It then reads the same as the null case, but
            // the field itself is no longer null.
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Virtual with a protected setter, so code outside the class hierarchy can read the node
        /// but not replace it. The constructor passes the getter's result to AddChildNode, while
        /// IsDirty reads _numberOfResultsToShow directly. An override that returns a different node
        /// would therefore make the tree child and the dirty check refer to different objects.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfResultsToShow
        {
            get
            {
                return _numberOfResultsToShow;
            }
            protected set
            {
                _numberOfResultsToShow = value;
            }
        }

        /// <summary>
        /// The getter does no lazy creation. It returns exactly what the setter last stored, which
        /// after construction is the collection node created in the constructor.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNodeCollectionValueNode OpeningPhases
        {
            get
            {
                return _openingPhases;
            }
            protected set
            {
                _openingPhases = value;
            }
        }

        /// <summary>
        /// Read by callers as its own node. Because it is not derived from OpeningPhases, changing
        /// the collection does not update this value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode OpeningPhasesTotal
        {
            get
            {
                return _openingPhasesTotal;
            }
            protected set
            {
                _openingPhasesTotal = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InboxUniqueIdentifier
        {
            get
            {
                return _inboxUniqueIdentifier;
            }
            protected set
            {
                _inboxUniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HideCompanyNamesOnRepliesList
        {
            get
            {
                return _hideCompanyNamesOnRepliesList;
            }
            protected set
            {
                _hideCompanyNamesOnRepliesList = value;
            }
        }

        /// <summary>
        /// A collection node of reply-analysis query results. The whole collection object is
        /// replaced only through the protected setter, never by outside code.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode Replies
        {
            get
            {
                return _replies;
            }
            protected set
            {
                _replies = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode Envelopes
        {
            get
            {
                return _envelopes;
            }
            protected set
            {
                _envelopes = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RepliesTotal
        {
            get
            {
                return _repliesTotal;
            }
            protected set
            {
                _repliesTotal = value;
            }
        }

        /// <summary>
        /// Distinct from Replies both in type and in object. Both are created and added separately
        /// in the constructor.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNodeCollectionValueNode RepliesList
        {
            get
            {
                return _repliesList;
            }
            protected set
            {
                _repliesList = value;
            }
        }

        /// <summary>
        /// Exposed as the Int16 node type, so callers reading it work with a 16-bit value, unlike
        /// the neighbouring Int32 totals.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode TotalDecimalPlaces
        {
            get
            {
                return _totalDecimalPlaces;
            }
            protected set
            {
                _totalDecimalPlaces = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNode RequestBaseState
        {
            get
            {
                return _requestBaseState;
            }
            protected set
            {
                _requestBaseState = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode ComparativeAnalysis
        {
            get
            {
                return _comparativeAnalysis;
            }
            protected set
            {
                _comparativeAnalysis = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ComparativeAnalysisTotal
        {
            get
            {
                return _comparativeAnalysisTotal;
            }
            protected set
            {
                _comparativeAnalysisTotal = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode Evaluations
        {
            get
            {
                return _evaluations;
            }
            protected set
            {
                _evaluations = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EvaluationsTotal
        {
            get
            {
                return _evaluationsTotal;
            }
            protected set
            {
                _evaluationsTotal = value;
            }
        }

        /// <summary>
        /// Its node type comes from the Eauctions namespace imported at the top. A change to that
        /// type therefore affects this model's tree and its IsDirty check.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode EAuctions
        {
            get
            {
                return _eAuctions;
            }
            protected set
            {
                _eAuctions = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EAuctionsTotal
        {
            get
            {
                return _eAuctionsTotal;
            }
            protected set
            {
                _eAuctionsTotal = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode Awards
        {
            get
            {
                return _awards;
            }
            protected set
            {
                _awards = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AwardsTotal
        {
            get
            {
                return _awardsTotal;
            }
            protected set
            {
                _awardsTotal = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode ProcurementContracts
        {
            get
            {
                return _procurementContracts;
            }
            protected set
            {
                _procurementContracts = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ProcurementContractsTotal
        {
            get
            {
                return _procurementContractsTotal;
            }
            protected set
            {
                _procurementContractsTotal = value;
            }
        }

        /// <summary>
        /// String identifier node. Like every node here, the node object is created once per model
        /// instance and its value is set separately by other code.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierUniqueIdentifier
        {
            get
            {
                return _buyerDossierUniqueIdentifier;
            }
            protected set
            {
                _buyerDossierUniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode GlobalKeyword
        {
            get
            {
                return _globalKeyword;
            }
            protected set
            {
                _globalKeyword = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NameToSearch
        {
            get
            {
                return _nameToSearch;
            }
            protected set
            {
                _nameToSearch = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReferenceToSearch
        {
            get
            {
                return _referenceToSearch;
            }
            protected set
            {
                _referenceToSearch = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DescriptionToSearch
        {
            get
            {
                return _descriptionToSearch;
            }
            protected set
            {
                _descriptionToSearch = value;
            }
        }

        /// <summary>
        /// Typed as Int64ValueNode, so code reading it must handle a 64-bit value rather than the
        /// Int32 used elsewhere in the search fields.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode BusinessOperationToSearchId
        {
            get
            {
                return _businessOperationToSearchId;
            }
            protected set
            {
                _businessOperationToSearchId = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileToSearchUniqueName
        {
            get
            {
                return _procedureProfileToSearchUniqueName;
            }
            protected set
            {
                _procedureProfileToSearchUniqueName = value;
            }
        }

        /// <summary>
        /// From side of the replies-number range. It has no relation in code to
        /// RepliesNumberToToSearch beyond sitting next to it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RepliesNumberFromToSearch
        {
            get
            {
                return _repliesNumberFromToSearch;
            }
            protected set
            {
                _repliesNumberFromToSearch = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RepliesNumberToToSearch
        {
            get
            {
                return _repliesNumberToToSearch;
            }
            protected set
            {
                _repliesNumberToToSearch = value;
            }
        }

        /// <summary>
        /// Start of the creation date range, as a DateTimeValueNode. This class does not adjust it
        /// by TimeZoneCode; the two are independent nodes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateFromToSearch
        {
            get
            {
                return _createDateFromToSearch;
            }
            protected set
            {
                _createDateFromToSearch = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateToToSearch
        {
            get
            {
                return _createDateToToSearch;
            }
            protected set
            {
                _createDateToToSearch = value;
            }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierStateValueNode StateToSearch
        {
            get
            {
                return _stateToSearch;
            }
            protected set
            {
                _stateToSearch = value;
            }
        }

        /// <summary>
        /// Exposes the raw JSON string node. Callers that need the user list have to decode the
        /// text themselves, because nothing here does so.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreateByUserListJSON
        {
            get
            {
                return _createByUserListJSON;
            }
            protected set
            {
                _createByUserListJSON = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PublishedByUserListJSON
        {
            get
            {
                return _publishedByUserListJSON;
            }
            protected set
            {
                _publishedByUserListJSON = value;
            }
        }

        /// <summary>
        /// Integer filter selector; because the node is a plain Int32, the set of meaningful values
        /// is not constrained by this class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SelectedFilter
        {
            get
            {
                return _selectedFilter;
            }
            protected set
            {
                _selectedFilter = value;
            }
        }

        /// <summary>
        /// Uses the sorting node type from the Fenlalio MvcBase Common models namespace rather than
        /// the Tendering models used by the result collections.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceSortingValueNode SelectedSort
        {
            get
            {
                return _selectedSort;
            }
            protected set
            {
                _selectedSort = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowAdvancedSearch
        {
            get
            {
                return _showAdvancedSearch;
            }
            protected set
            {
                _showAdvancedSearch = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowAdvancedSearchFields
        {
            get
            {
                return _showAdvancedSearchFields;
            }
            protected set
            {
                _showAdvancedSearchFields = value;
            }
        }

        /// <summary>
        /// Returns the first of two separate folder nodes; FindingInSelectedFolder below holds its
        /// own node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            protected set
            {
                _selectedFolder = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode FindingInSelectedFolder
        {
            get
            {
                return _findingInSelectedFolder;
            }
            protected set
            {
                _findingInSelectedFolder = value;
            }
        }

        /// <summary>
        /// Selection identifier stored separately from BuyerDossierUniqueIdentifier. Writing one
        /// does not change the other.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedBuyerDossierUniqueIdentifier
        {
            get
            {
                return _selectedBuyerDossierUniqueIdentifier;
            }
            protected set
            {
                _selectedBuyerDossierUniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedBusinessOperationName
        {
            get
            {
                return _selectedBusinessOperationName;
            }
            protected set
            {
                _selectedBusinessOperationName = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedRequestUniqueIdentifier
        {
            get
            {
                return _selectedRequestUniqueIdentifier;
            }
            protected set
            {
                _selectedRequestUniqueIdentifier = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZoneCode
        {
            get
            {
                return _timeZoneCode;
            }
            protected set
            {
                _timeZoneCode = value;
            }
        }

        /// <summary>
        /// The last node property. It is also the last node created and added in the constructor
        /// and the last one OR-ed into IsDirty, keeping the three lists in the same order.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureCurrency
        {
            get
            {
                return _procedureCurrency;
            }
            protected set
            {
                _procedureCurrency = value;
            }
        }

        /// <summary>
        /// Starts from base.IsDirty and ORs in the flag of every node field. The bool |= operator
        /// does not short-circuit, so each node's IsDirty is read even after result is already
        /// true. Example: with the base false and only _selectedSort dirty, result stays false
        /// through _selectedFilter, becomes true at _selectedSort, and true is returned after the
        /// remaining nodes are still evaluated.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Seeding with base.IsDirty means a true from the base model is never lost,
                // whatever the state of the nodes below.
                bool result = base.IsDirty;

                
                // Each line reads the backing field directly. If a subclass has stored null
                // through a protected setter, that line throws NullReferenceException instead of
                // treating the node as clean.
                result |= _numberOfResultsToShow.IsDirty;
                
                result |= _openingPhases.IsDirty;
                
                result |= _openingPhasesTotal.IsDirty;
                
                result |= _inboxUniqueIdentifier.IsDirty;
                
                result |= _hideCompanyNamesOnRepliesList.IsDirty;
                
                result |= _replies.IsDirty;
                
                result |= _envelopes.IsDirty;
                
                result |= _repliesTotal.IsDirty;
                
                result |= _repliesList.IsDirty;
                
                result |= _totalDecimalPlaces.IsDirty;
                
                result |= _requestBaseState.IsDirty;
                
                result |= _comparativeAnalysis.IsDirty;
                
                result |= _comparativeAnalysisTotal.IsDirty;
                
                result |= _evaluations.IsDirty;
                
                result |= _evaluationsTotal.IsDirty;
                
                result |= _eAuctions.IsDirty;
                
                result |= _eAuctionsTotal.IsDirty;
                
                result |= _awards.IsDirty;
                
                result |= _awardsTotal.IsDirty;
                
                result |= _procurementContracts.IsDirty;
                
                result |= _procurementContractsTotal.IsDirty;
                
                result |= _buyerDossierUniqueIdentifier.IsDirty;
                
                result |= _globalKeyword.IsDirty;
                
                result |= _nameToSearch.IsDirty;
                
                result |= _referenceToSearch.IsDirty;
                
                result |= _descriptionToSearch.IsDirty;
                
                result |= _businessOperationToSearchId.IsDirty;
                
                result |= _procedureProfileToSearchUniqueName.IsDirty;
                
                result |= _repliesNumberFromToSearch.IsDirty;
                
                result |= _repliesNumberToToSearch.IsDirty;
                
                result |= _createDateFromToSearch.IsDirty;
                
                result |= _createDateToToSearch.IsDirty;
                
                result |= _stateToSearch.IsDirty;
                
                result |= _createByUserListJSON.IsDirty;
                
                result |= _publishedByUserListJSON.IsDirty;
                
                result |= _selectedFilter.IsDirty;
                
                result |= _selectedSort.IsDirty;
                
                result |= _showAdvancedSearch.IsDirty;
                
                result |= _showAdvancedSearchFields.IsDirty;
                
                result |= _selectedFolder.IsDirty;
                
                result |= _findingInSelectedFolder.IsDirty;
                
                result |= _selectedBuyerDossierUniqueIdentifier.IsDirty;
                
                result |= _selectedBusinessOperationName.IsDirty;
                
                result |= _selectedRequestUniqueIdentifier.IsDirty;
                
                result |= _timeZoneCode.IsDirty;
                
                // Last node checked. A node added to the class but left out of this list never
                // makes the model report dirty.
                result |= _procedureCurrency.IsDirty;
                return result;
            }
        }

        /// <summary>
        /// Both arguments may be null; they are stored as given, and the getters supply defaults on
        /// read. Example: with (null, null), the first InitAction read returns and stores
        /// OpeningPhasesBlock, while CurrentPerspective returns Default each time without storing
        /// it.
        /// </summary>
        public BuyerDossierWorkspaceSpecificAreaGridsModelGenerated(BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum? initAction, BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Gives the model its own node identity, a fixed name with this instance as owner. It
            // is set before any child node is created or added.
            var id = new NodeIdentifier();
            id.Name = "BuyerDossierWorkspaceSpecificAreaGridsModel";
            id.Owner = this;
            this.NodeId = id;
            
            // Each node is assigned through its property and then passed to AddChildNode through
            // the getter. Both accessors are virtual, so any subclass override runs here, before
            // the subclass constructor body has started.
            this.NumberOfResultsToShow = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.NumberOfResultsToShow);
            // Each collection node is created once here and is not recreated elsewhere in this
            // class. Code that needs the node replaced must go through the protected setter in a
            // subclass.
            this.OpeningPhases = new AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNodeCollectionValueNode();
            this.AddChildNode(this.OpeningPhases);
            this.OpeningPhasesTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.OpeningPhasesTotal);
            this.InboxUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.InboxUniqueIdentifier);
            this.HideCompanyNamesOnRepliesList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HideCompanyNamesOnRepliesList);
            this.Replies = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Replies);
            this.Envelopes = new AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Envelopes);
            this.RepliesTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.RepliesTotal);
            this.RepliesList = new AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.RepliesList);
            this.TotalDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
            this.AddChildNode(this.TotalDecimalPlaces);
            this.RequestBaseState = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNode();
            this.AddChildNode(this.RequestBaseState);
            this.ComparativeAnalysis = new AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ComparativeAnalysis);
            this.ComparativeAnalysisTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.ComparativeAnalysisTotal);
            this.Evaluations = new AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Evaluations);
            this.EvaluationsTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EvaluationsTotal);
            // Created with the Eauctions namespace type, mirroring the field declaration; the type
            // here must match the property type or the assignment does not compile.
            this.EAuctions = new AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EAuctions);
            this.EAuctionsTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EAuctionsTotal);
            this.Awards = new AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Awards);
            this.AwardsTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.AwardsTotal);
            this.ProcurementContracts = new AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ProcurementContracts);
            this.ProcurementContractsTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.ProcurementContractsTotal);
            // The search-criteria nodes start here and are created in their declaration order.
            // Each from/to pair gets two independent nodes.
            this.BuyerDossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BuyerDossierUniqueIdentifier);
            this.GlobalKeyword = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.GlobalKeyword);
            this.NameToSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.NameToSearch);
            this.ReferenceToSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ReferenceToSearch);
            this.DescriptionToSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DescriptionToSearch);
            // The single Int64 node, created like the others with its parameterless constructor.
            this.BusinessOperationToSearchId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.BusinessOperationToSearchId);
            this.ProcedureProfileToSearchUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureProfileToSearchUniqueName);
            this.RepliesNumberFromToSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.RepliesNumberFromToSearch);
            this.RepliesNumberToToSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.RepliesNumberToToSearch);
            this.CreateDateFromToSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDateFromToSearch);
            this.CreateDateToToSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDateToToSearch);
            this.StateToSearch = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierStateValueNode();
            this.AddChildNode(this.StateToSearch);
            // The two JSON user-list nodes are plain string nodes, created empty of any parsing
            // logic in this class.
            this.CreateByUserListJSON = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CreateByUserListJSON);
            this.PublishedByUserListJSON = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PublishedByUserListJSON);
            this.SelectedFilter = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.SelectedFilter);
            // The sort and folder nodes use Fenlalio MvcBase Common model types, so they come from
            // a different namespace than the Tendering collections above.
            this.SelectedSort = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceSortingValueNode();
            this.AddChildNode(this.SelectedSort);
            this.ShowAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.ShowAdvancedSearch);
            this.ShowAdvancedSearchFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.ShowAdvancedSearchFields);
            // Two separate new calls give the two folder properties different objects.
            this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.FindingInSelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(this.FindingInSelectedFolder);
            this.SelectedBuyerDossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedBuyerDossierUniqueIdentifier);
            this.SelectedBusinessOperationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedBusinessOperationName);
            this.SelectedRequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedRequestUniqueIdentifier);
            this.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TimeZoneCode);
            // Last child added. Any new node must be created and added here as well as OR-ed into
            // IsDirty, or it will be missing from the tree, from the dirty check, or from both.
            this.ProcedureCurrency = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureCurrency);
            // Assigned last, after every child node exists, so the validator is created for a
            // model whose nodes are all in place. A new validator instance is created for each
            // model.
            this.Validator = new BuyerDossierWorkspaceSpecificAreaGridsModelValidator();
        }
    }
}
