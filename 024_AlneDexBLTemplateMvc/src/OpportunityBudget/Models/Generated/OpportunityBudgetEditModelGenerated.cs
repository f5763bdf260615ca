/*
 * Holds the state of an opportunity budget edit page as a serializable tree of value nodes, for a
 * subclass to build on. The constructor stores the optional init action and perspective, names the
 * root node, then creates a node for every data property and attaches it as a child before setting
 * the validator. IsDirty reports a change when the base model or any one of those child nodes is
 * dirty. The budget-group, available-rides, my-rides and comparative-analysis lists each keep
 * their paging state in four Int32 nodes. Data properties have protected setters, so outside
 * callers change node contents but never swap the nodes themselves.
 */
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated
{
    /* Imports */
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;

    #region Imports

    using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    #endregion

    /// <summary>
    /// Contains model for (OpportunityBudget) OpportunityBudgetEdit.
    /// </summary>
    [Serializable]
    public abstract class OpportunityBudgetEditModelGenerated : MVCInstanceModelBase
    {
        /* Properties */
        #region General properties

        #region InitAction

        private OpportunityBudgetEditInitActionEnum? _initAction;
        /// <summary>
        /// Init action
        /// </summary>
        public OpportunityBudgetEditInitActionEnum InitAction
        {
            // Falls back lazily to Edit, so a model built with a null init action still reports
            // Edit. The default is written into the backing field on the first read, so later
            // reads take the stored branch.
            get
            {
                // Only a missing value is replaced; an action passed to the constructor or set
                // through the setter is returned unchanged.
                if (!_initAction.HasValue)
                {
                    // For example, constructing with initAction null and then reading InitAction
                    // stores Edit here, and each later read returns that stored Edit.
                    _initAction = OpportunityBudgetEditInitActionEnum.Edit;
                }

                // The cast from the nullable field cannot fail at this point, because the branch
                // above has just filled any missing value.
                return (OpportunityBudgetEditInitActionEnum)_initAction;
            }
            set
            {
                // Assigning a plain enum value means the field can never be reset to null through
                // this property, so the lazy default no longer applies once any action has been
                // set.
                _initAction = value;
            }
        }

        #endregion

        #region enumCurrentPerspective

        /// <summary>
        /// Starts as null and is filled by the constructor's initPerspective argument, which may
        /// itself be null.
        /// </summary>
        private OpportunityBudgetEditPerspectiveEnum? _enumCurrentPerspective = null;
        public OpportunityBudgetEditPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, a missing value is not stored back: each read while the field is
            // null returns Default and the field stays null.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    // Default is computed fresh on every read, so code checking the backing field
                    // directly still sees null until a perspective is explicitly set.
                    return OpportunityBudgetEditPerspectiveEnum.Default;
                }

                return (OpportunityBudgetEditPerspectiveEnum)_enumCurrentPerspective;
            }

            set
            {
                // After any assignment the field holds a value, so the Default fallback no longer
                // applies for the rest of this instance's life.
                _enumCurrentPerspective = value;
            }
        }

        #endregion

        #region enumCurrentPerspective_CreateBudgetGroup

        /// <summary>
        /// The constructor never sets this field, so every new model reads Default here until a
        /// caller assigns a perspective.
        /// </summary>
        private OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum? _enumCurrentPerspective_CreateBudgetGroup = null;
        public OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum CurrentPerspective_CreateBudgetGroup
        {
            get
            {
                if (!_enumCurrentPerspective_CreateBudgetGroup.HasValue)
                {
                    // Same non-storing fallback as CurrentPerspective: the field stays null while
                    // reads return Default.
                    return OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Default;
                }

                return (OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum)_enumCurrentPerspective_CreateBudgetGroup;
            }

            set
            {
                // Once set, the stored perspective is returned from then on, since the property
                // offers no way back to null.
                _enumCurrentPerspective_CreateBudgetGroup = value;
            }
        }

        #endregion

        #endregion

        #region Data properties

        #region CurrentOpportunityDossier

        /// <summary>
        /// Backing field for a child node; the constructor fills it before IsDirty can be read, and
        /// IsDirty dereferences it without a null check.
        /// </summary>
        private OpportunityDossierModelValueNode _currentOpportunityDossier;
        /// <summary>
        /// Virtual so a subclass can override the getter; the protected setter lets only this class
        /// and subclasses replace the node instance, while other code edits the node's contents.
        /// </summary>
        public virtual OpportunityDossierModelValueNode CurrentOpportunityDossier
        {
            get { return _currentOpportunityDossier; }
            protected set { _currentOpportunityDossier = value; }
        }

        #endregion

        #region CurrentBudgetGroup

        private BudgetGroupModelValueNode _currentBudgetGroup;
        public virtual BudgetGroupModelValueNode CurrentBudgetGroup
        {
            get { return _currentBudgetGroup; }
            protected set { _currentBudgetGroup = value; }
        }

        #endregion

        #region CurrentOpportunityBudget

        private BudgetModelValueNode _currentOpportunityBudget;
        public virtual BudgetModelValueNode CurrentOpportunityBudget
        {
            get { return _currentOpportunityBudget; }
            protected set { _currentOpportunityBudget = value; }
        }

        #endregion

        #region DataSheetType

        private DataSheetTypeValueNode _dataSheetType;
        public virtual DataSheetTypeValueNode DataSheetType
        {
            get { return _dataSheetType; }
            protected set { _dataSheetType = value; }
        }

        #endregion

        #region CurrentBudgetData

        private BudgetDataModelValueNode _currentBudgetData;
        public virtual BudgetDataModelValueNode CurrentBudgetData
        {
            get { return _currentBudgetData; }
            protected set { _currentBudgetData = value; }
        }

        #endregion

        #region CurrentBudgetDivision

        private BusinessItemOutlineContainerModelValueNode _currentBudgetDivision;
        public virtual BusinessItemOutlineContainerModelValueNode CurrentBudgetDivision
        {
            get { return _currentBudgetDivision; }
            protected set { _currentBudgetDivision = value; }
        }

        #endregion

        #region BudgetDivisions

        /// <summary>
        /// Created empty by the constructor and registered as a child; IsDirty includes it, so any
        /// change in this collection node marks the model dirty.
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode _budgetDivisions;
        public virtual KeyValuePairModelValueNodeCollectionValueNode BudgetDivisions
        {
            get { return _budgetDivisions; }
            protected set { _budgetDivisions = value; }
        }

        #endregion

        #region CurrentCurrency

        private CurrencyRefDataModelValueNode _currentCurrency;
        public virtual CurrencyRefDataModelValueNode CurrentCurrency
        {
            get { return _currentCurrency; }
            protected set { _currentCurrency = value; }
        }

        #endregion

        #region SelectedBudgetGroups

        private StringValueNodeCollection _selectedBudgetGroups;
        /// <summary>
        /// Selected budget groups when showing the list of all budget
        /// groups.
        /// </summary>
        public virtual StringValueNodeCollection SelectedBudgetGroups
        {
            get { return _selectedBudgetGroups; }
            protected set { _selectedBudgetGroups = value; }
        }

        #endregion

        #region SelectedBudgetGroupForComparativeAnalysis

        /// <summary>
        /// Stored as a string collection although the summary describes a single selection, so the
        /// code does not limit it to one entry.
        /// </summary>
        private StringValueNodeCollection _selectedBudgetGroupForComparativeAnalysis;
        /// <summary>
        /// Selected budget group when showing the comparative
        /// analysis page.
        /// </summary>
        public virtual StringValueNodeCollection SelectedBudgetGroupForComparativeAnalysis
        {
            get { return _selectedBudgetGroupForComparativeAnalysis; }
            protected set { _selectedBudgetGroupForComparativeAnalysis = value; }
        }

        #endregion

        #region SelectedBudgetGroupType

        /// <summary>
        /// Read through its node like the other string values; any change to it makes the model
        /// dirty through IsDirty.
        /// </summary>
        private StringValueNode _selectedBudgetGroupType;
        /// <summary>
        /// ExpandableAndCollapsablePartial control selected Budget
        /// Group Type(Actual/Target)
        /// </summary>
        public virtual StringValueNode SelectedBudgetGroupType
        {
            get { return _selectedBudgetGroupType; }
            protected set { _selectedBudgetGroupType = value; }
        }

        #endregion

        #region BudgetGroupStartNumber

        /// <summary>
        /// First of four Int32 nodes holding the budget-group list's paging state; this class only
        /// stores the values and computes nothing from them.
        /// </summary>
        private Int32ValueNode _budgetGroupStartNumber;
        public virtual Int32ValueNode BudgetGroupStartNumber
        {
            get { return _budgetGroupStartNumber; }
            protected set { _budgetGroupStartNumber = value; }
        }

        #endregion

        #region BudgetGroupStartIndex

        private Int32ValueNode _budgetGroupStartIndex;
        public virtual Int32ValueNode BudgetGroupStartIndex
        {
            get { return _budgetGroupStartIndex; }
            protected set { _budgetGroupStartIndex = value; }
        }

        #endregion

        #region BudgetGroupEndIndex

        private Int32ValueNode _budgetGroupEndIndex;
        public virtual Int32ValueNode BudgetGroupEndIndex
        {
            get { return _budgetGroupEndIndex; }
            protected set { _budgetGroupEndIndex = value; }
        }

        #endregion

        #region BudgetGroupPageNumber

        /// <summary>
        /// Each of the four budget-group paging nodes is checked separately by IsDirty, so changing
        /// only the page number is enough to mark the model dirty.
        /// </summary>
        private Int32ValueNode _budgetGroupPageNumber;
        public virtual Int32ValueNode BudgetGroupPageNumber
        {
            get { return _budgetGroupPageNumber; }
            protected set { _budgetGroupPageNumber = value; }
        }

        #endregion

        #region CalvalioCategoryDescription

        private StringValueNode _calvalioCategoryDescription;
        public virtual StringValueNode CalvalioCategoryDescription
        {
            get { return _calvalioCategoryDescription; }
            protected set { _calvalioCategoryDescription = value; }
        }

        #endregion

        #region FoundCategories

        /// <summary>
        /// Collection node for category reference data; it starts empty when the constructor
        /// creates it.
        /// </summary>
        private CategoryRefDataModelValueNodeCollectionValueNode _foundCategories;
        public virtual CategoryRefDataModelValueNodeCollectionValueNode FoundCategories
        {
            get { return _foundCategories; }
            protected set { _foundCategories = value; }
        }

        #endregion

        #region DocTypeFullName

        private StringValueNode _docTypeFullName;
        public virtual StringValueNode DocTypeFullName
        {
            get { return _docTypeFullName; }
            protected set { _docTypeFullName = value; }
        }

        #endregion

        #region TimeUnits

        /// <summary>
        /// Collection node for time units, created empty and attached as a child like the other
        /// data nodes.
        /// </summary>
        private TimeUnitLovValueNodeCollection _timeUnits;
        public virtual TimeUnitLovValueNodeCollection TimeUnits
        {
            get { return _timeUnits; }
            protected set { _timeUnits = value; }
        }

        #endregion

        #region ProfileName

        private StringValueNode _profileName;
        public virtual StringValueNode ProfileName
        {
            get { return _profileName; }
            protected set { _profileName = value; }
        }

        #endregion

        #region BudgetGroupsProcedureRequests

        /// <summary>
        /// Collection node for procedure requests; it takes part in the dirty check the same way as
        /// the single-value nodes.
        /// </summary>
        private ProcedureRequestModelValueNodeCollectionValueNode _budgetGroupsProcedureRequests;
        public virtual ProcedureRequestModelValueNodeCollectionValueNode BudgetGroupsProcedureRequests
        {
            get { return _budgetGroupsProcedureRequests; }
            protected set { _budgetGroupsProcedureRequests = value; }
        }

        #endregion

        #region PublicOperationCode

        private StringValueNode _publicOperationCode;
        public virtual StringValueNode PublicOperationCode
        {
            get { return _publicOperationCode; }
            protected set { _publicOperationCode = value; }
        }

        #endregion

        #region AvailableRides

        /// <summary>
        /// Collection node for rows found by public operation code; its paging state sits in the
        /// four AvailableRides Int32 nodes below.
        /// </summary>
        private GetRidesByPublicOperationCodeQueryResultSetModelValueNodeCollectionValueNode _availableRides;
        public virtual GetRidesByPublicOperationCodeQueryResultSetModelValueNodeCollectionValueNode AvailableRides
        {
            get { return _availableRides; }
            protected set { _availableRides = value; }
        }

        #endregion

        #region MyRides

        /// <summary>
        /// Collection node for reply analysis rows; its paging state sits in the four MyRides Int32
        /// nodes below.
        /// </summary>
        private GetReplyAnalysisByPublicOperationQueryResultSetModelValueNodeCollectionValueNode _myRides;
        public virtual GetReplyAnalysisByPublicOperationQueryResultSetModelValueNodeCollectionValueNode MyRides
        {
            get { return _myRides; }
            protected set { _myRides = value; }
        }

        #endregion

        #region RideProfileName

        private StringValueNode _rideProfileName;
        public virtual StringValueNode RideProfileName
        {
            get { return _rideProfileName; }
            protected set { _rideProfileName = value; }
        }

        #endregion

        #region AvailableRidesStartNumber

        /// <summary>
        /// The available-rides and my-rides lists keep separate paging nodes, so paging one list
        /// leaves the other's values untouched.
        /// </summary>
        private Int32ValueNode _availableRidesStartNumber;
        public virtual Int32ValueNode AvailableRidesStartNumber
        {
            get { return _availableRidesStartNumber; }
            protected set { _availableRidesStartNumber = value; }
        }

        #endregion

        #region AvailableRidesStartIndex

        private Int32ValueNode _availableRidesStartIndex;
        public virtual Int32ValueNode AvailableRidesStartIndex
        {
            get { return _availableRidesStartIndex; }
            protected set { _availableRidesStartIndex = value; }
        }

        #endregion

        #region AvailableRidesEndIndex

        private Int32ValueNode _availableRidesEndIndex;
        public virtual Int32ValueNode AvailableRidesEndIndex
        {
            get { return _availableRidesEndIndex; }
            protected set { _availableRidesEndIndex = value; }
        }

        #endregion

        #region AvailableRidesPageNumber

        private Int32ValueNode _availableRidesPageNumber;
        public virtual Int32ValueNode AvailableRidesPageNumber
        {
            get { return _availableRidesPageNumber; }
            protected set { _availableRidesPageNumber = value; }
        }

        #endregion

        #region MyRidesStartNumber

        private Int32ValueNode _myRidesStartNumber;
        public virtual Int32ValueNode MyRidesStartNumber
        {
            get { return _myRidesStartNumber; }
            protected set { _myRidesStartNumber = value; }
        }

        #endregion

        #region MyRidesStartIndex

        private Int32ValueNode _myRidesStartIndex;
        public virtual Int32ValueNode MyRidesStartIndex
        {
            get { return _myRidesStartIndex; }
            protected set { _myRidesStartIndex = value; }
        }

        #endregion

        #region MyRidesEndIndex

        private Int32ValueNode _myRidesEndIndex;
        public virtual Int32ValueNode MyRidesEndIndex
        {
            get { return _myRidesEndIndex; }
            protected set { _myRidesEndIndex = value; }
        }

        #endregion

        #region MyRidesPageNumber

        private Int32ValueNode _myRidesPageNumber;
        public virtual Int32ValueNode MyRidesPageNumber
        {
            get { return _myRidesPageNumber; }
            protected set { _myRidesPageNumber = value; }
        }

        #endregion

        #region RideRequestStatus

        /// <summary>
        /// Collection node for ride request statuses, created empty and included in IsDirty.
        /// </summary>
        private RideRequestStatusValueNodeCollection _rideRequestStatus;
        public virtual RideRequestStatusValueNodeCollection RideRequestStatus
        {
            get { return _rideRequestStatus; }
            protected set { _rideRequestStatus = value; }
        }

        #endregion

        #region ComparativeAnalysisProfileName

        private StringValueNode _comparativeAnalysisProfileName;
        public virtual StringValueNode ComparativeAnalysisProfileName
        {
            get { return _comparativeAnalysisProfileName; }
            protected set { _comparativeAnalysisProfileName = value; }
        }

        #endregion

        #region ComparativeAnalysisDocTypeFullName

        private StringValueNode _comparativeAnalysisDocTypeFullName;
        public virtual StringValueNode ComparativeAnalysisDocTypeFullName
        {
            get { return _comparativeAnalysisDocTypeFullName; }
            protected set { _comparativeAnalysisDocTypeFullName = value; }
        }

        #endregion

        #region BudgetComparativeAnalysis

        /// <summary>
        /// Collection node for comparative analysis rows; its paging state sits in the four
        /// BudgetComparativeAnalysis Int32 nodes below.
        /// </summary>
        private GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _budgetComparativeAnalysis;
        public virtual GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode BudgetComparativeAnalysis
        {
            get { return _budgetComparativeAnalysis; }
            protected set { _budgetComparativeAnalysis = value; }
        }

        #endregion

        #region BudgetComparativeAnalysisStartNumber

        private Int32ValueNode _budgetComparativeAnalysisStartNumber;
        public virtual Int32ValueNode BudgetComparativeAnalysisStartNumber
        {
            get { return _budgetComparativeAnalysisStartNumber; }
            protected set { _budgetComparativeAnalysisStartNumber = value; }
        }

        #endregion

        #region BudgetComparativeAnalysisStartIndex

        private Int32ValueNode _budgetComparativeAnalysisStartIndex;
        public virtual Int32ValueNode BudgetComparativeAnalysisStartIndex
        {
            get { return _budgetComparativeAnalysisStartIndex; }
            protected set { _budgetComparativeAnalysisStartIndex = value; }
        }

        #endregion

        #region BudgetComparativeAnalysisEndIndex

        private Int32ValueNode _budgetComparativeAnalysisEndIndex;
        public virtual Int32ValueNode BudgetComparativeAnalysisEndIndex
        {
            get { return _budgetComparativeAnalysisEndIndex; }
            protected set { _budgetComparativeAnalysisEndIndex = value; }
        }

        #endregion

        #region BudgetComparativeAnalysisPageNumber

        private Int32ValueNode _budgetComparativeAnalysisPageNumber;
        public virtual Int32ValueNode BudgetComparativeAnalysisPageNumber
        {
            get { return _budgetComparativeAnalysisPageNumber; }
            protected set { _budgetComparativeAnalysisPageNumber = value; }
        }

        #endregion

        #region BudgetItemsModelKey

        /// <summary>
        /// String node like the other string values; it is the last node the constructor creates
        /// and the last one IsDirty checks.
        /// </summary>
        private StringValueNode _budgetItemsModelKey;
        public virtual StringValueNode BudgetItemsModelKey
        {
            get { return _budgetItemsModelKey; }
            protected set { _budgetItemsModelKey = value; }
        }

        #endregion

        #endregion

        #region System properties

        #region StepManager

        /// <summary>
        /// Unlike the data nodes, the step manager is neither created by the constructor nor part
        /// of IsDirty, so it stays null until assigned, and changes to it never make the model
        /// dirty.
        /// </summary>
        private MVCStepManager _stepManager;
        /// <summary>
        /// Step manager for this model.
        /// </summary>
        public virtual MVCStepManager StepManager
        {
            // The setter is public, so any caller can replace the step manager, unlike the data
            // nodes whose setters are protected.
            get { return _stepManager; }
            set { _stepManager = value; }
        }

        #endregion

        #endregion

        /// <summary>
        /// Combines the base model's flag with the flag of every child node declared here, so the
        /// model counts as changed if any single node has changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain short-circuits. For example, if only BudgetGroupPageNumber changed,
                // evaluation runs through the earlier false flags, stops at _budgetGroupPageNumber
                // and returns true without reading later nodes. Every node read here must be
                // non-null, or this getter throws NullReferenceException; a subclass that sets
                // null through a protected setter breaks that.
                return base.IsDirty
                    || _currentOpportunityDossier.IsDirty
                    || _currentBudgetGroup.IsDirty
                    || _currentOpportunityBudget.IsDirty
                    || _dataSheetType.IsDirty
                    || _currentBudgetData.IsDirty
                    || _currentBudgetDivision.IsDirty
                    || _budgetDivisions.IsDirty
                    || _currentCurrency.IsDirty
                    || _selectedBudgetGroups.IsDirty
                    || _selectedBudgetGroupForComparativeAnalysis.IsDirty
                    || _selectedBudgetGroupType.IsDirty
                    || _budgetGroupStartNumber.IsDirty
                    || _budgetGroupStartIndex.IsDirty
                    || _budgetGroupEndIndex.IsDirty
                    || _budgetGroupPageNumber.IsDirty
                    || _calvalioCategoryDescription.IsDirty
                    || _foundCategories.IsDirty
                    || _docTypeFullName.IsDirty
                    || _timeUnits.IsDirty
                    || _profileName.IsDirty
                    || _budgetGroupsProcedureRequests.IsDirty
                    || _publicOperationCode.IsDirty
                    || _availableRides.IsDirty
                    || _myRides.IsDirty
                    || _rideProfileName.IsDirty
                    || _availableRidesStartNumber.IsDirty
                    || _availableRidesStartIndex.IsDirty
                    || _availableRidesEndIndex.IsDirty
                    || _availableRidesPageNumber.IsDirty
                    || _myRidesStartNumber.IsDirty
                    || _myRidesStartIndex.IsDirty
                    || _myRidesEndIndex.IsDirty
                    || _myRidesPageNumber.IsDirty
                    || _rideRequestStatus.IsDirty
                    || _comparativeAnalysisProfileName.IsDirty
                    || _comparativeAnalysisDocTypeFullName.IsDirty
                    || _budgetComparativeAnalysis.IsDirty
                    || _budgetComparativeAnalysisStartNumber.IsDirty
                    || _budgetComparativeAnalysisStartIndex.IsDirty
                    || _budgetComparativeAnalysisEndIndex.IsDirty
                    || _budgetComparativeAnalysisPageNumber.IsDirty
                    || _budgetItemsModelKey.IsDirty
                ;
            }
        }

        /// <summary>
        /// Generated constructor.
        /// </summary>
        public OpportunityBudgetEditModelGenerated
            (
                OpportunityBudgetEditInitActionEnum? initAction,
                OpportunityBudgetEditPerspectiveEnum? initPerspective)
        {
            // A null init action is kept as null here; the InitAction getter turns it into Edit on
            // first read.
            this._initAction = initAction;

            // A null perspective is stored as null, and CurrentPerspective reports Default until
            // one is set. The create-budget-group perspective has no constructor argument and
            // always starts unset.
            this._enumCurrentPerspective = initPerspective;

            /* Base properties */
            this.NodeId = new NodeIdentifier
            {
                Name = "OpportunityBudgetEditModel",
                Owner = this
            };

            // Each node is assigned through its property first and then passed to AddChildNode, so
            // the instance the property returns is the same one registered in the tree. The root
            // NodeId, with this model as owner, is already set by the time the first child is
            // added.
            CurrentOpportunityDossier = new OpportunityDossierModelValueNode
            ();

            // Registering the node as a child is a separate step from assigning it; a node that is
            // assigned but never added here is not registered with the tree.
            this.AddChildNode(CurrentOpportunityDossier);

            CurrentBudgetGroup = new BudgetGroupModelValueNode
            ();

            this.AddChildNode(CurrentBudgetGroup);

            CurrentOpportunityBudget = new BudgetModelValueNode
            ();

            this.AddChildNode(CurrentOpportunityBudget);

            DataSheetType = new DataSheetTypeValueNode
            ();

            this.AddChildNode(DataSheetType);

            CurrentBudgetData = new BudgetDataModelValueNode
            ();

            this.AddChildNode(CurrentBudgetData);

            CurrentBudgetDivision = new BusinessItemOutlineContainerModelValueNode
            ();

            this.AddChildNode(CurrentBudgetDivision);

            BudgetDivisions = new KeyValuePairModelValueNodeCollectionValueNode
            ();

            this.AddChildNode(BudgetDivisions);

            CurrentCurrency = new CurrencyRefDataModelValueNode
            ();

            this.AddChildNode(CurrentCurrency);

            // The two selection collections are separate instances, so selecting budget groups in
            // the list does not change the comparative-analysis selection.
            SelectedBudgetGroups = new StringValueNodeCollection
            ();

            this.AddChildNode(SelectedBudgetGroups);

            SelectedBudgetGroupForComparativeAnalysis = new StringValueNodeCollection
            ();

            this.AddChildNode(SelectedBudgetGroupForComparativeAnalysis);

            SelectedBudgetGroupType = new StringValueNode
            ();

            this.AddChildNode(SelectedBudgetGroupType);

            // Paging nodes start from a parameterless Int32ValueNode; this class gives them no
            // starting page or index, so their first values come from that node type.
            BudgetGroupStartNumber = new Int32ValueNode
            ();

            this.AddChildNode(BudgetGroupStartNumber);

            BudgetGroupStartIndex = new Int32ValueNode
            ();

            this.AddChildNode(BudgetGroupStartIndex);

            BudgetGroupEndIndex = new Int32ValueNode
            ();

            this.AddChildNode(BudgetGroupEndIndex);

            BudgetGroupPageNumber = new Int32ValueNode
            ();

            this.AddChildNode(BudgetGroupPageNumber);

            CalvalioCategoryDescription = new StringValueNode
            ();

            this.AddChildNode(CalvalioCategoryDescription);

            FoundCategories = new CategoryRefDataModelValueNodeCollectionValueNode
            ();

            this.AddChildNode(FoundCategories);

            DocTypeFullName = new StringValueNode
            ();

            this.AddChildNode(DocTypeFullName);

            TimeUnits = new TimeUnitLovValueNodeCollection
            ();

            this.AddChildNode(TimeUnits);

            ProfileName = new StringValueNode
            ();

            this.AddChildNode(ProfileName);

            BudgetGroupsProcedureRequests = new ProcedureRequestModelValueNodeCollectionValueNode
            ();

            this.AddChildNode(BudgetGroupsProcedureRequests);

            PublicOperationCode = new StringValueNode
            ();

            this.AddChildNode(PublicOperationCode);

            // Query result collections are created empty here and are filled only later, after
            // construction.
            AvailableRides = new GetRidesByPublicOperationCodeQueryResultSetModelValueNodeCollectionValueNode
            ();

            this.AddChildNode(AvailableRides);

            MyRides = new GetReplyAnalysisByPublicOperationQueryResultSetModelValueNodeCollectionValueNode
            ();

            this.AddChildNode(MyRides);

            RideProfileName = new StringValueNode
            ();

            this.AddChildNode(RideProfileName);

            AvailableRidesStartNumber = new Int32ValueNode
            ();

            this.AddChildNode(AvailableRidesStartNumber);

            AvailableRidesStartIndex = new Int32ValueNode
            ();

            this.AddChildNode(AvailableRidesStartIndex);

            AvailableRidesEndIndex = new Int32ValueNode
            ();

            this.AddChildNode(AvailableRidesEndIndex);

            AvailableRidesPageNumber = new Int32ValueNode
            ();

            this.AddChildNode(AvailableRidesPageNumber);

            MyRidesStartNumber = new Int32ValueNode
            ();

            this.AddChildNode(MyRidesStartNumber);

            MyRidesStartIndex = new Int32ValueNode
            ();

            this.AddChildNode(MyRidesStartIndex);

            MyRidesEndIndex = new Int32ValueNode
            ();

            this.AddChildNode(MyRidesEndIndex);

            MyRidesPageNumber = new Int32ValueNode
            ();

            this.AddChildNode(MyRidesPageNumber);

            RideRequestStatus = new RideRequestStatusValueNodeCollection
            ();

            this.AddChildNode(RideRequestStatus);

            ComparativeAnalysisProfileName = new StringValueNode
            ();

            this.AddChildNode(ComparativeAnalysisProfileName);

            ComparativeAnalysisDocTypeFullName = new StringValueNode
            ();

            this.AddChildNode(ComparativeAnalysisDocTypeFullName);

            // The comparative-analysis result collection and its four paging nodes are created
            // next to one another, matching the order of their declarations.
            BudgetComparativeAnalysis = new GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode
            ();

            this.AddChildNode(BudgetComparativeAnalysis);

            BudgetComparativeAnalysisStartNumber = new Int32ValueNode
            ();

            this.AddChildNode(BudgetComparativeAnalysisStartNumber);

            BudgetComparativeAnalysisStartIndex = new Int32ValueNode
            ();

            this.AddChildNode(BudgetComparativeAnalysisStartIndex);

            BudgetComparativeAnalysisEndIndex = new Int32ValueNode
            ();

            this.AddChildNode(BudgetComparativeAnalysisEndIndex);

            BudgetComparativeAnalysisPageNumber = new Int32ValueNode
            ();

            this.AddChildNode(BudgetComparativeAnalysisPageNumber);

            BudgetItemsModelKey = new StringValueNode
            ();

            // BudgetItemsModelKey is the last child added, so every data node is part of the tree
            // before the validator is set.
            this.AddChildNode(BudgetItemsModelKey);

            // The validator is set only after all child nodes exist, so at that point it can see
            // the model's full node set.
            this.Validator = new OpportunityBudgetEditModelValidator();
        }
    }
}
