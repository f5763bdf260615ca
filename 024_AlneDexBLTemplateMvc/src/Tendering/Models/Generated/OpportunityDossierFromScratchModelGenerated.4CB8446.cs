/*
 * Holds the state of a screen for creating an opportunity dossier from scratch as a tree of value
 * nodes rooted at this abstract model. The constructor stores the optional start action and
 * perspective, names the root node, creates each child value node and registers it with
 * AddChildNode, and assigns a validator last. Derived classes read the nodes through virtual
 * properties and can replace them through protected setters. IsDirty combines the base flag with
 * the flag of every registered node. FillRequiredModelAttributes marks four attributes of the
 * dossier value as required, but only once that value is present.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Net.Mime;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	using Newtonsoft.Json;
        using AlneDex.Mvc.Marketplace.Tendering.Models;
        using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
        using AlneDex.Mvc.Marketplace.Crm.Models;
        using AlneDex.Mvc.Marketplace.Operations.Models;
        using AlneDex.Mvc.Marketplace.References.Models;
        using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
        using AlneDex.Mvc.Marketplace.Businessunits.Models;
        using Fenlalio.ReferenceData.Mvc.Core.Models;
        using AlneDex.Mvc.Community.SupportData.Models;
        using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// The Serializable attribute makes the backing fields, not the properties, the serialized
	/// state. InitAction and CurrentPerspective therefore keep a null "not chosen" value across
	/// serialization until a getter or setter replaces it.
	/// </summary>
	[Serializable()]
	public abstract class OpportunityDossierFromScratchModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null means no start action has been chosen yet. The InitAction getter replaces null with
		/// Create the first time it is read.
		/// </summary>
		private OpportunityDossierFromScratchInitActionEnum? _initAction;
		private List<string> availableScreenCodes;
		/// <summary>
		/// The start action always reads as a concrete value. If the constructor got null, the
		/// first read stores Create in the field. From then on the field is no longer null, so a
		/// later serialized copy also carries Create.
		/// </summary>
		public OpportunityDossierFromScratchInitActionEnum InitAction
		{ 
			get
            {
                // This check runs on every read, but it is only true before the first read or
                // assignment. That is because the getter writes the default back to the field.
                if (!_initAction.HasValue)
                {
                    _initAction = OpportunityDossierFromScratchInitActionEnum.Create;
                }
                return _initAction.Value;
            }
			set 
			{
				// The setter takes a non-nullable enum, so once a value is assigned the field
				// cannot be reset to "not chosen" through this property.
				_initAction = value;
			}
		}
		/// <summary>
		/// The perspective is kept as a nullable Int32 rather than as the enum itself, with null
		/// meaning no perspective was given.
		/// </summary>
		private Int32? _enumCurrentPerspective = null;
		/// <summary>
		/// Unlike InitAction, this getter returns Default for an unset field without storing it, so
		/// the field stays null. The cast back from Int32 accepts any integer, so a stored number
		/// that matches no named enum member still comes back as that number.
		/// </summary>
		public OpportunityDossierFromScratchPerspectiveEnum CurrentPerspective
		{
			get
			{
				// When no perspective was passed to the constructor and none has been set, every
				// read takes this branch and returns Default.
				if(!_enumCurrentPerspective.HasValue)
				{
					return OpportunityDossierFromScratchPerspectiveEnum.Default;
				}
				return (OpportunityDossierFromScratchPerspectiveEnum)_enumCurrentPerspective.Value;
			}
			// Converting to Int32 keeps the enum's numeric value. For example, a member with value
			// 2 is stored as 2 and read back as the same member.
			set { _enumCurrentPerspective = (Int32)value; }
		}

        /// <summary>
        /// Either argument may be null. A null action becomes Create on first read of InitAction,
        /// and a null perspective reads as Default. Each child node must be created before it is
        /// registered. All nodes must exist before IsDirty or FillRequiredModelAttributes is used,
        /// because those members read the fields directly.
        /// </summary>
        public OpportunityDossierFromScratchModelGenerated(OpportunityDossierFromScratchInitActionEnum? initAction,OpportunityDossierFromScratchPerspectiveEnum? initPerspective)
		{
			// The nullable action is stored as it is, so the lazy default in the InitAction getter
			// decides what an omitted action means.
			_initAction = initAction;
			// Casting a nullable enum to a nullable Int32 keeps null as null and turns a present
			// value into its number.
			_enumCurrentPerspective = (Int32?)initPerspective;
			// The root node gets a fixed name and a back reference to this instance as its owner,
			// so nodes in the tree can be traced to this model.
			this.NodeId = new NodeIdentifier() { Name = @"OpportunityDossierFromScratchModel", Owner = this };
 			// From here on each node is first assigned through its property and then added as a
 			// child. Registration passes the object just assigned, so a derived class's property
 			// override is not involved.
 			OpportunityDossier = new OpportunityDossierModelValueNode();
			this.AddChildNode(OpportunityDossier);
			OpportunityDossierProposalDeadLine = new DateTimeValueNode();
			this.AddChildNode(OpportunityDossierProposalDeadLine);
			OpportunityDossierReplySubmissionDeadLine = new DateTimeValueNode();
			this.AddChildNode(OpportunityDossierReplySubmissionDeadLine);
			OpportunityDossierContractDeadLine = new DateTimeValueNode();
			this.AddChildNode(OpportunityDossierContractDeadLine);
			OpportunityLead = new LeadModelValueNode();
			this.AddChildNode(OpportunityLead);
			LeadShowCompanyCreatedMessage = new BooleanValueNode();
			this.AddChildNode(LeadShowCompanyCreatedMessage);
			HasAccessToLead = new BooleanValueNode();
			this.AddChildNode(HasAccessToLead);
			// The Lov collections and DurationTypes are collection nodes of list entries,
			// registered like single-value nodes. They are also covered by IsDirty.
			LovOpportunitySource = new OpportunitySourceValueNodeCollection();
			this.AddChildNode(LovOpportunitySource);
			LovOpportunityStatus = new OpportunityDossierStateValueNodeCollection();
			this.AddChildNode(LovOpportunityStatus);
			DurationTypes = new DurationTypeLovValueNodeCollection();
			this.AddChildNode(DurationTypes);
			ShowBusinessOperation = new BooleanValueNode();
			this.AddChildNode(ShowBusinessOperation);
			// Search results, search parameters and the chosen name and id for the business
			// operation are separate nodes. Each is registered and tracked for changes on its own.
			FoundBusinessOperation = new OperationModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundBusinessOperation);
			BusinessOperationParams = new OperationIndexedSearchQueryParametersModelValueNode();
			this.AddChildNode(BusinessOperationParams);
			OpportunityDossierBusinessOperationName = new StringValueNode();
			this.AddChildNode(OpportunityDossierBusinessOperationName);
			OpportunityDossierBusinessOperationId = new Int64ValueNode();
			this.AddChildNode(OpportunityDossierBusinessOperationId);
			ShowLead = new BooleanValueNode();
			this.AddChildNode(ShowLead);
			// The lead search follows the same pattern as the business operation: a parameters
			// node, a result collection node, and title and id nodes for the chosen entry.
			LeadParams = new LeadSimpleSearchQueryParametersModelValueNode();
			this.AddChildNode(LeadParams);
			FoundLead = new LeadSimpleSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundLead);
			OpportunityDossierLeadTitle = new StringValueNode();
			this.AddChildNode(OpportunityDossierLeadTitle);
			OpportunityDossierLeadId = new Int64ValueNode();
			this.AddChildNode(OpportunityDossierLeadId);
			ShowCompany = new BooleanValueNode();
			this.AddChildNode(ShowCompany);
			// The company search likewise has parameter and result nodes, with a single string
			// node for the chosen contracting company name.
			CompanyParams = new CompanyRefSearchQueryQueryParametersModelValueNode();
			this.AddChildNode(CompanyParams);
			FoundCompany = new CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundCompany);
			OpportunityDossierContractingCompanyName = new StringValueNode();
			this.AddChildNode(OpportunityDossierContractingCompanyName);
			FoundLocation = new LocationRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundLocation);
			LocationCode = new StringValueNode();
			this.AddChildNode(LocationCode);
			LocationCodeDescription = new StringValueNode();
			this.AddChildNode(LocationCodeDescription);
			FoundOpportunityTeam = new ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundOpportunityTeam);
			OpportunityDossierOpportunityTeamId = new Int64ValueNode();
			this.AddChildNode(OpportunityDossierOpportunityTeamId);
			AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
			this.AddChildNode(AvaiableTeams);
			// OriginalProcTeamId is a separate Int64 node next to
			// OpportunityDossierOpportunityTeamId, so both numbers are kept and tracked
			// independently.
			OriginalProcTeamId = new Int64ValueNode();
			this.AddChildNode(OriginalProcTeamId);
			Users = new UserRefModelValueNodeCollectionValueNode();
			this.AddChildNode(Users);
			Companies = new CompanyRefModelValueNodeCollectionValueNode();
			this.AddChildNode(Companies);
			CompanyUserCodes = new StringValueNodeCollection();
			this.AddChildNode(CompanyUserCodes);
			BUs = new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(BUs);
			AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
			this.AddChildNode(AvaiableUsersGroups);
			ShowTeamAlert = new BooleanValueNode();
			this.AddChildNode(ShowTeamAlert);
			UsingTeams = new BooleanValueNode();
			this.AddChildNode(UsingTeams);
			// ContractTypes and ContractSubTypes share a node type but get separate instances, so
			// a change in one does not show in the other.
			ContractTypes = new TypeOfContractItemModelValueNodeCollectionValueNode();
			this.AddChildNode(ContractTypes);
			ContractSubTypes = new TypeOfContractItemModelValueNodeCollectionValueNode();
			this.AddChildNode(ContractSubTypes);
			LookupSearchText = new StringValueNode();
			this.AddChildNode(LookupSearchText);
			// LookupStartIndex and LookupEndIndex are independent Int32 nodes. Nothing here checks
			// that the start is not greater than the end.
			LookupStartIndex = new Int32ValueNode();
			this.AddChildNode(LookupStartIndex);
			LookupEndIndex = new Int32ValueNode();
			this.AddChildNode(LookupEndIndex);
			DossierCategorizationModelKey = new StringValueNode();
			this.AddChildNode(DossierCategorizationModelKey);
			ProcedureWorkflowDossierViewModelKey = new StringValueNode();
			this.AddChildNode(ProcedureWorkflowDossierViewModelKey);
			// The validator is assigned only after every child node has been created and
			// registered, so it is set on a fully built tree.
			Validator = new OpportunityDossierFromScratchModelValidator();
		}

		/// <summary>
		/// The backing fields are assigned only in the constructor or through the protected
		/// setters. IsDirty reads them directly, so none of them may be null once the instance is
		/// in use.
		/// </summary>
		private OpportunityDossierModelValueNode _opportunityDossier;
		private DateTimeValueNode _opportunityDossierProposalDeadLine;
		private DateTimeValueNode _opportunityDossierReplySubmissionDeadLine;
		private DateTimeValueNode _opportunityDossierContractDeadLine;
		private LeadModelValueNode _opportunityLead;
		private BooleanValueNode _leadShowCompanyCreatedMessage;
		private BooleanValueNode _hasAccessToLead;
		private OpportunitySourceValueNodeCollection _lovOpportunitySource;
		private OpportunityDossierStateValueNodeCollection _lovOpportunityStatus;
		private DurationTypeLovValueNodeCollection _durationTypes;
		private BooleanValueNode _showBusinessOperation;
		private OperationModelValueNodeCollectionValueNode _foundBusinessOperation;
		private OperationIndexedSearchQueryParametersModelValueNode _businessOperationParams;
		private StringValueNode _opportunityDossierBusinessOperationName;
		private Int64ValueNode _opportunityDossierBusinessOperationId;
		private BooleanValueNode _showLead;
		private LeadSimpleSearchQueryParametersModelValueNode _leadParams;
		private LeadSimpleSearchQueryResultSetModelValueNodeCollectionValueNode _foundLead;
		private StringValueNode _opportunityDossierLeadTitle;
		private Int64ValueNode _opportunityDossierLeadId;
		private BooleanValueNode _showCompany;
		private CompanyRefSearchQueryQueryParametersModelValueNode _companyParams;
		private CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode _foundCompany;
		private StringValueNode _opportunityDossierContractingCompanyName;
		private LocationRefDataModelValueNodeCollectionValueNode _foundLocation;
		private StringValueNode _locationCode;
		private StringValueNode _locationCodeDescription;
		private ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _foundOpportunityTeam;
		private Int64ValueNode _opportunityDossierOpportunityTeamId;
		private ProcedureTeamModelValueNodeCollectionValueNode _avaiableTeams;
		private Int64ValueNode _originalProcTeamId;
		private UserRefModelValueNodeCollectionValueNode _users;
		private CompanyRefModelValueNodeCollectionValueNode _companies;
		private StringValueNodeCollection _companyUserCodes;
		private GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode _bUs;
		private UsersGroupModelValueNodeCollectionValueNode _avaiableUsersGroups;
		private BooleanValueNode _showTeamAlert;
		private BooleanValueNode _usingTeams;
		private TypeOfContractItemModelValueNodeCollectionValueNode _contractTypes;
		private TypeOfContractItemModelValueNodeCollectionValueNode _contractSubTypes;
		private StringValueNode _lookupSearchText;
		private Int32ValueNode _lookupStartIndex;
		private Int32ValueNode _lookupEndIndex;
		private StringValueNode _dossierCategorizationModelKey;
		private StringValueNode _procedureWorkflowDossierViewModelKey;

		/// <summary>
		/// Setters are protected, so only this class and derived classes can swap a node. A setter
		/// only stores the field: a replacement node is not passed to AddChildNode, and the
		/// original child stays registered.
		/// </summary>
		public virtual OpportunityDossierModelValueNode OpportunityDossier { get { return _opportunityDossier; } protected set { _opportunityDossier = value; } }
		public virtual DateTimeValueNode OpportunityDossierProposalDeadLine { get { return _opportunityDossierProposalDeadLine; } protected set { _opportunityDossierProposalDeadLine = value; } }
		public virtual DateTimeValueNode OpportunityDossierReplySubmissionDeadLine { get { return _opportunityDossierReplySubmissionDeadLine; } protected set { _opportunityDossierReplySubmissionDeadLine = value; } }
		public virtual DateTimeValueNode OpportunityDossierContractDeadLine { get { return _opportunityDossierContractDeadLine; } protected set { _opportunityDossierContractDeadLine = value; } }
		public virtual LeadModelValueNode OpportunityLead { get { return _opportunityLead; } protected set { _opportunityLead = value; } }
		public virtual BooleanValueNode LeadShowCompanyCreatedMessage { get { return _leadShowCompanyCreatedMessage; } protected set { _leadShowCompanyCreatedMessage = value; } }
		public virtual BooleanValueNode HasAccessToLead { get { return _hasAccessToLead; } protected set { _hasAccessToLead = value; } }
		/// <summary>
		/// The collection node types here are used as stored. IsDirty relies on each of them
		/// exposing its own IsDirty flag.
		/// </summary>
		public virtual OpportunitySourceValueNodeCollection LovOpportunitySource { get { return _lovOpportunitySource; } protected set { _lovOpportunitySource = value; } }
		public virtual OpportunityDossierStateValueNodeCollection LovOpportunityStatus { get { return _lovOpportunityStatus; } protected set { _lovOpportunityStatus = value; } }
		public virtual DurationTypeLovValueNodeCollection DurationTypes { get { return _durationTypes; } protected set { _durationTypes = value; } }
		public virtual BooleanValueNode ShowBusinessOperation { get { return _showBusinessOperation; } protected set { _showBusinessOperation = value; } }
		public virtual OperationModelValueNodeCollectionValueNode FoundBusinessOperation { get { return _foundBusinessOperation; } protected set { _foundBusinessOperation = value; } }
		public virtual OperationIndexedSearchQueryParametersModelValueNode BusinessOperationParams { get { return _businessOperationParams; } protected set { _businessOperationParams = value; } }
		public virtual StringValueNode OpportunityDossierBusinessOperationName { get { return _opportunityDossierBusinessOperationName; } protected set { _opportunityDossierBusinessOperationName = value; } }
		public virtual Int64ValueNode OpportunityDossierBusinessOperationId { get { return _opportunityDossierBusinessOperationId; } protected set { _opportunityDossierBusinessOperationId = value; } }
		public virtual BooleanValueNode ShowLead { get { return _showLead; } protected set { _showLead = value; } }
		public virtual LeadSimpleSearchQueryParametersModelValueNode LeadParams { get { return _leadParams; } protected set { _leadParams = value; } }
		public virtual LeadSimpleSearchQueryResultSetModelValueNodeCollectionValueNode FoundLead { get { return _foundLead; } protected set { _foundLead = value; } }
		public virtual StringValueNode OpportunityDossierLeadTitle { get { return _opportunityDossierLeadTitle; } protected set { _opportunityDossierLeadTitle = value; } }
		public virtual Int64ValueNode OpportunityDossierLeadId { get { return _opportunityDossierLeadId; } protected set { _opportunityDossierLeadId = value; } }
		public virtual BooleanValueNode ShowCompany { get { return _showCompany; } protected set { _showCompany = value; } }
		public virtual CompanyRefSearchQueryQueryParametersModelValueNode CompanyParams { get { return _companyParams; } protected set { _companyParams = value; } }
		public virtual CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode FoundCompany { get { return _foundCompany; } protected set { _foundCompany = value; } }
		public virtual StringValueNode OpportunityDossierContractingCompanyName { get { return _opportunityDossierContractingCompanyName; } protected set { _opportunityDossierContractingCompanyName = value; } }
		public virtual LocationRefDataModelValueNodeCollectionValueNode FoundLocation { get { return _foundLocation; } protected set { _foundLocation = value; } }
		public virtual StringValueNode LocationCode { get { return _locationCode; } protected set { _locationCode = value; } }
		public virtual StringValueNode LocationCodeDescription { get { return _locationCodeDescription; } protected set { _locationCodeDescription = value; } }
		public virtual ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode FoundOpportunityTeam { get { return _foundOpportunityTeam; } protected set { _foundOpportunityTeam = value; } }
		public virtual Int64ValueNode OpportunityDossierOpportunityTeamId { get { return _opportunityDossierOpportunityTeamId; } protected set { _opportunityDossierOpportunityTeamId = value; } }
		public virtual ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams { get { return _avaiableTeams; } protected set { _avaiableTeams = value; } }
		public virtual Int64ValueNode OriginalProcTeamId { get { return _originalProcTeamId; } protected set { _originalProcTeamId = value; } }
		public virtual UserRefModelValueNodeCollectionValueNode Users { get { return _users; } protected set { _users = value; } }
		public virtual CompanyRefModelValueNodeCollectionValueNode Companies { get { return _companies; } protected set { _companies = value; } }
		public virtual StringValueNodeCollection CompanyUserCodes { get { return _companyUserCodes; } protected set { _companyUserCodes = value; } }
		/// <summary>
		/// BUs holds result rows typed by a query keyed on company code. The model itself does not
		/// fill or filter it.
		/// </summary>
		public virtual GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs { get { return _bUs; } protected set { _bUs = value; } }
		public virtual UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups { get { return _avaiableUsersGroups; } protected set { _avaiableUsersGroups = value; } }
		public virtual BooleanValueNode ShowTeamAlert { get { return _showTeamAlert; } protected set { _showTeamAlert = value; } }
		public virtual BooleanValueNode UsingTeams { get { return _usingTeams; } protected set { _usingTeams = value; } }
		public virtual TypeOfContractItemModelValueNodeCollectionValueNode ContractTypes { get { return _contractTypes; } protected set { _contractTypes = value; } }
		public virtual TypeOfContractItemModelValueNodeCollectionValueNode ContractSubTypes { get { return _contractSubTypes; } protected set { _contractSubTypes = value; } }
		/// <summary>
		/// The lookup text and index nodes are plain value nodes. Whatever search uses them runs
		/// outside this class.
		/// </summary>
		public virtual StringValueNode LookupSearchText { get { return _lookupSearchText; } protected set { _lookupSearchText = value; } }
		public virtual Int32ValueNode LookupStartIndex { get { return _lookupStartIndex; } protected set { _lookupStartIndex = value; } }
		public virtual Int32ValueNode LookupEndIndex { get { return _lookupEndIndex; } protected set { _lookupEndIndex = value; } }
		public virtual StringValueNode DossierCategorizationModelKey { get { return _dossierCategorizationModelKey; } protected set { _dossierCategorizationModelKey = value; } }
		public virtual StringValueNode ProcedureWorkflowDossierViewModelKey { get { return _procedureWorkflowDossierViewModelKey; } protected set { _procedureWorkflowDossierViewModelKey = value; } }
		/// <summary>
		/// The step manager is held as a plain field, not as a child node. It is not registered
		/// with AddChildNode and not included in IsDirty, so changes to it never mark the model
		/// dirty.
		/// </summary>
		private MVCStepManager _stepManager;
		/// <summary>
		/// Getter and setter pass the field through unchanged. The constructor never assigns it, so
		/// it stays null until a caller sets it.
		/// </summary>
		public virtual MVCStepManager StepManager
		{
			get
			{
				return _stepManager;
			}

			set
			{
				_stepManager = value;
			}
		}

		/// <summary>
		/// The model counts as dirty if the base reports it or any node listed here does. The
		/// expression stops at the first true operand. For example, if only the contract deadline
		/// node is dirty, the checks after it are skipped and the result is true. This list must
		/// stay in step with the nodes the constructor creates.
		/// </summary>
		public override bool IsDirty
		{
            get
            {
                // The backing fields are read rather than the virtual properties, so a derived
                // class overriding a property getter does not change which object is checked here.
                // A field that is null at this point throws a NullReferenceException instead of
                // counting as clean.
                return
                base.IsDirty ||
                this._opportunityDossier.IsDirty || 
                this._opportunityDossierProposalDeadLine.IsDirty || 
                this._opportunityDossierReplySubmissionDeadLine.IsDirty || 
                this._opportunityDossierContractDeadLine.IsDirty || 
                this._opportunityLead.IsDirty || 
                this._leadShowCompanyCreatedMessage.IsDirty || 
                this._hasAccessToLead.IsDirty || 
                this._lovOpportunitySource.IsDirty || 
                this._lovOpportunityStatus.IsDirty || 
                this._durationTypes.IsDirty || 
                this._showBusinessOperation.IsDirty || 
                this._foundBusinessOperation.IsDirty || 
                this._businessOperationParams.IsDirty || 
                this._opportunityDossierBusinessOperationName.IsDirty || 
                this._opportunityDossierBusinessOperationId.IsDirty || 
                this._showLead.IsDirty || 
                this._leadParams.IsDirty || 
                this._foundLead.IsDirty || 
                this._opportunityDossierLeadTitle.IsDirty || 
                this._opportunityDossierLeadId.IsDirty || 
                this._showCompany.IsDirty || 
                this._companyParams.IsDirty || 
                this._foundCompany.IsDirty || 
                this._opportunityDossierContractingCompanyName.IsDirty || 
                this._foundLocation.IsDirty || 
                this._locationCode.IsDirty || 
                this._locationCodeDescription.IsDirty || 
                this._foundOpportunityTeam.IsDirty || 
                this._opportunityDossierOpportunityTeamId.IsDirty || 
                this._avaiableTeams.IsDirty || 
                this._originalProcTeamId.IsDirty || 
                this._users.IsDirty || 
                this._companies.IsDirty || 
                this._companyUserCodes.IsDirty || 
                this._bUs.IsDirty || 
                this._avaiableUsersGroups.IsDirty || 
                this._showTeamAlert.IsDirty || 
                this._usingTeams.IsDirty || 
                this._contractTypes.IsDirty || 
                this._contractSubTypes.IsDirty || 
                this._lookupSearchText.IsDirty || 
                this._lookupStartIndex.IsDirty || 
                this._lookupEndIndex.IsDirty || 
                this._dossierCategorizationModelKey.IsDirty || 
                this._procedureWorkflowDossierViewModelKey.IsDirty ;
            }
		}

		/// <summary>
		/// Marks Name, Reference, ContractingEntityCode and OperationId of the dossier value as
		/// required. Each mark sits in its own HasValue check, so when the dossier node has no
		/// value nothing is marked and no exception is raised. Calling the method again assigns a
		/// new wrapper each time, with the same result.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			// HasValue is checked before Value is used, so an empty dossier node leaves all four
			// attributes as they were.
			if(this.OpportunityDossier.HasValue)
			{
				// The requirement is stored as a delegate that always returns true, so the
				// attribute reads as required whenever it is evaluated, not only at this moment.
				this.OpportunityDossier.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
			}
			if(this.OpportunityDossier.HasValue)
			{
				// Reference is marked in the same way as Name, in its own HasValue check.
				this.OpportunityDossier.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
			}
			if(this.OpportunityDossier.HasValue)
			{
				// ContractingEntityCode becomes required with the same always-true delegate.
				this.OpportunityDossier.Value.ContractingEntityCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
			}
			if(this.OpportunityDossier.HasValue)
			{
				// OperationId is the last attribute marked. Attributes of the dossier value not
				// named in this method keep whatever required setting they already had.
				this.OpportunityDossier.Value.OperationId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
			}
		}
    }
}
