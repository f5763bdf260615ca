/*
 * Defines the generated base for the second step of buyer dossier editing as a tree of value
 * nodes, from flags and strings to collections of teams, users, companies, business units and
 * documents. The constructor stores the optional init action and perspective, names the node,
 * creates one child value node per property and registers each one with AddChildNode, then
 * attaches the validator. InitAction and CurrentPerspective fall back to Edit and Default when no
 * value was supplied. IsDirty reports a change when the base or any child field is dirty. Two
 * helper methods build currency and language lists from reference-data caches on demand, apart
 * from the tree.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Newtonsoft.Json.Linq;
using AlneDex.Mvc.Community.Utilities;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Repository;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// This is the class for "BuyerDossierEditSecondStepModel"
	/// </summary>
	[Serializable]
	public abstract class BuyerDossierEditSecondStepModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region INITACTION

		// Used to initialize the default enum values for an instance model on first node instantiation (not every server event)
		private System.Nullable<BuyerDossierEditSecondStepInitActionEnum> _initAction;
		/// <summary>
		/// Gives a stored value when one exists and otherwise fixes the default on first read, so
		/// every later read agrees.
		/// </summary>
		public BuyerDossierEditSecondStepInitActionEnum InitAction
		{
			get {
				// Do the first init
				if (!_initAction.HasValue) {
					// This write-back happens only on the first read while the field is still
					// null. Example: built with initAction null, the first get stores Edit and
					// returns it, and later gets return Edit without entering this branch.
					_initAction = BuyerDossierEditSecondStepInitActionEnum.Edit;
				}
				// Safe to unwrap because the branch above guarantees a value.
				return _initAction.Value;
			}
			set {
				// The property type is not nullable, so once set the field can never return to
				// null and the lazy default no longer applies.
				_initAction = value;
			}
		}

		#endregion

		#region BEHAVIORS

		/// <summary>
		/// Null means no perspective was chosen. The constructor overwrites this with its
		/// initPerspective argument, which may itself be null.
		/// </summary>
		private System.Nullable<BuyerDossierEditSecondStepPerspectiveEnum> _enumCurrentPerspective = default(BuyerDossierEditSecondStepPerspectiveEnum?);

		public BuyerDossierEditSecondStepPerspectiveEnum CurrentPerspective
		{
			get {
				// Unlike InitAction, the fallback is not written back: with the field null, every
				// read returns Default while the field stays null, so the unset state is kept.
				if (!_enumCurrentPerspective.HasValue) {
					return BuyerDossierEditSecondStepPerspectiveEnum.Default;
				} else {
					return _enumCurrentPerspective.Value;
				}
			}
			set {
				// A value set here replaces the fallback for all later reads.
				_enumCurrentPerspective = value;
			}
		}

		#endregion

		#region MODEL PROPERTIES

		/// <summary>
		/// Like every node field below, this one gets a fresh node in the constructor and is
		/// registered as a child there. IsDirty reads the field directly, so it must not be null
		/// once construction ends.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _canChangeTeam;
		/// <summary>
		/// Represents Value Node of Type Boolean [Boolean] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CanChangeTeam
		{
			get {
				return _canChangeTeam;
			}

			// A subclass may replace the node through this setter, but the setter does not call
			// AddChildNode, so registering a replacement with the tree is left to the caller.
			// IsDirty will read the new node, because it uses the field.
			protected set {
				_canChangeTeam = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAccessToManageTeam;
		/// <summary>
		/// Represents Value Node of Type Boolean [Boolean] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToManageTeam
		{
			get {
				return _hasAccessToManageTeam;
			}

			protected set {
				_hasAccessToManageTeam = value;
			}
		}

		/// <summary>
		/// A model-typed value node rather than a scalar; its own IsDirty is what this class's
		/// IsDirty consults.
		/// </summary>
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
		/// <summary>
		/// Represents Value Node of Type StepMetaDataModel [StepMetaDataModel] 
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
		{
			get {
				return _currentStep;
			}

			protected set {
				_currentStep = value;
			}
		}

		private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode _currentDossier;
		/// <summary>
		/// Represents Value Node of Type BuyerDossierModel [BuyerDossierModel] 
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode CurrentDossier
		{
			get {
				return _currentDossier;
			}

			protected set {
				_currentDossier = value;
			}
		}

		/// <summary>
		/// DisplayLanguageRefData and SelectedLanguageRefData share a type but get separate
		/// instances in the constructor, so writing to one does not change the other.
		/// </summary>
		private Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode _displayLanguageRefData;
		/// <summary>
		/// Represents Value Node of Type LanguageRefDataModel [LanguageRefDataModel] 
		/// </summary>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode DisplayLanguageRefData
		{
			get {
				return _displayLanguageRefData;
			}

			protected set {
				_displayLanguageRefData = value;
			}
		}

		private Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode _selectedLanguageRefData;
		/// <summary>
		/// Represents Value Node of Type LanguageRefDataModel [LanguageRefDataModel] 
		/// </summary>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode SelectedLanguageRefData
		{
			get {
				return _selectedLanguageRefData;
			}

			protected set {
				_selectedLanguageRefData = value;
			}
		}

		/// <summary>
		/// LanguageOptions holds key-value pair models while LanguageOptionsSelected holds plain
		/// strings; nothing in this class links the two, so keeping selections among the option
		/// keys falls to the code that fills them.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _languageOptions;
		/// <summary>
		/// Represents Value Node of Type KeyValuePairModelValueNodeCollection [KeyValuePairModel] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode LanguageOptions
		{
			get {
				return _languageOptions;
			}

			protected set {
				_languageOptions = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _languageOptionsSelected;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNodeCollection] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection LanguageOptionsSelected
		{
			get {
				return _languageOptionsSelected;
			}

			protected set {
				_languageOptionsSelected = value;
			}
		}

		private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode _avaiableTeams;
		/// <summary>
		/// Represents Value Node of Type ProcedureTeamModelCollection [ProcedureTeamModelValueNodeCollection] 
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams
		{
			get {
				return _avaiableTeams;
			}

			protected set {
				_avaiableTeams = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showTeamAlert;
		/// <summary>
		/// Represents Value Node of Type Boolean [Boolean] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowTeamAlert
		{
			get {
				return _showTeamAlert;
			}

			protected set {
				_showTeamAlert = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _usingTeams;
		/// <summary>
		/// Represents Value Node of Type Boolean [Boolean] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UsingTeams
		{
			get {
				return _usingTeams;
			}

			protected set {
				_usingTeams = value;
			}
		}

		/// <summary>
		/// Users, Companies and CompanyUserCodes are independent nodes; this class does not keep
		/// them in step with each other.
		/// </summary>
		private AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode _users;
		/// <summary>
		/// Represents Value Node of Type UserRefModelCollection [UserRefModelValueNodeCollection] 
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode Users
		{
			get {
				return _users;
			}

			protected set {
				_users = value;
			}
		}

		private AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode _companies;
		/// <summary>
		/// Represents Value Node of Type CompanyRefModelCollection [CompanyRefModelValueNodeCollection] 
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode Companies
		{
			get {
				return _companies;
			}

			protected set {
				_companies = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _companyUserCodes;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNodeCollection] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection CompanyUserCodes
		{
			get {
				return _companyUserCodes;
			}

			protected set {
				_companyUserCodes = value;
			}
		}

		private AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode _bUs;
		/// <summary>
		/// Represents Value Node of Type GetBusinessUnitsByCompanyCodeQueryResultSetModelCollection [GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollection] 
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs
		{
			get {
				return _bUs;
			}

			protected set {
				_bUs = value;
			}
		}

		private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode _avaiableUsersGroups;
		/// <summary>
		/// Represents Value Node of Type UsersGroupModelCollection [UsersGroupModelValueNodeCollection] 
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups
		{
			get {
				return _avaiableUsersGroups;
			}

			protected set {
				_avaiableUsersGroups = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _documentsList;
		/// <summary>
		/// Represents Value Node of Type DocumentModelCollection [DocumentModelValueNodeCollection] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode DocumentsList
		{
			get {
				return _documentsList;
			}

			protected set {
				_documentsList = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signatureType;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNode] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignatureType
		{
			get {
				return _signatureType;
			}

			protected set {
				_signatureType = value;
			}
		}

		/// <summary>
		/// Document selections are held as Int64 values here, while SignAllDocumentIds below is a
		/// single string; no conversion between the two happens in this class.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedDocs;
		/// <summary>
		/// Represents Value Node of Type Int64 [Int64ValueNodeCollection] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedDocs
		{
			get {
				return _selectedDocs;
			}

			protected set {
				_selectedDocs = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signAllDocumentIds;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNode] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignAllDocumentIds
		{
			get {
				return _signAllDocumentIds;
			}

			protected set {
				_signAllDocumentIds = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _saveToCompanyDocs;
		/// <summary>
		/// Represents Value Node of Type Boolean [Boolean] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SaveToCompanyDocs
		{
			get {
				return _saveToCompanyDocs;
			}

			protected set {
				_saveToCompanyDocs = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerCodes;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNode] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerCodes
		{
			get {
				return _customOwnerCodes;
			}

			protected set {
				_customOwnerCodes = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerTypes;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNode] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerTypes
		{
			get {
				return _customOwnerTypes;
			}

			protected set {
				_customOwnerTypes = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isEditable;
		/// <summary>
		/// Represents Value Node of Type Boolean [Boolean] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsEditable
		{
			get {
				return _isEditable;
			}

			protected set {
				_isEditable = value;
			}
		}

		/// <summary>
		/// Plain strings only; GetCurrenciesRefDataList builds the full currency list separately,
		/// and nothing here filters one by the other.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _allowedCurrencies;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNodeCollection] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AllowedCurrencies
		{
			get {
				return _allowedCurrencies;
			}

			protected set {
				_allowedCurrencies = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _dismissWorkflow;
		/// <summary>
		/// Represents Value Node of Type Boolean [Boolean] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DismissWorkflow
		{
			get {
				return _dismissWorkflow;
			}

			protected set {
				_dismissWorkflow = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _performerComment;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNode] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PerformerComment
		{
			get {
				return _performerComment;
			}

			protected set {
				_performerComment = value;
			}
		}

		/// <summary>
		/// Kept as a separate node from PerformerComment, so each of the two is tracked for
		/// dirtiness on its own.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _performerCommentId;
		/// <summary>
		/// Represents Value Node of Type Int64 [Int64ValueNode] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PerformerCommentId
		{
			get {
				return _performerCommentId;
			}

			protected set {
				_performerCommentId = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureWorkflowDossierViewModelKey;
		/// <summary>
		/// Represents Value Node of Type String [StringValueNode] 
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureWorkflowDossierViewModelKey
		{
			get {
				return _procedureWorkflowDossierViewModelKey;
			}

			protected set {
				_procedureWorkflowDossierViewModelKey = value;
			}
		}


		#endregion
		
		#region DIRTY

		/// <summary>
		/// True when the base is dirty or any node field is dirty. The || chain short-circuits, so
		/// checking stops at the first dirty node and later fields are not read. Because the fields
		/// are read directly rather than through the virtual properties, a subclass override of a
		/// property getter does not change this result. A null field throws NullReferenceException
		/// when it is reached.
		/// </summary>
		public override Boolean IsDirty
		{
			get {
				return 
					base.IsDirty
				||
					_canChangeTeam.IsDirty
				||
					_hasAccessToManageTeam.IsDirty
				||
					_currentStep.IsDirty
				||
					_currentDossier.IsDirty
				||
					_displayLanguageRefData.IsDirty
				||
					_selectedLanguageRefData.IsDirty
				||
					_languageOptions.IsDirty
				||
					_languageOptionsSelected.IsDirty
				||
					_avaiableTeams.IsDirty
				||
					_showTeamAlert.IsDirty
				||
					_usingTeams.IsDirty
				||
					_users.IsDirty
				||
					_companies.IsDirty
				||
					_companyUserCodes.IsDirty
				||
					_bUs.IsDirty
				||
					_avaiableUsersGroups.IsDirty
				||
					_documentsList.IsDirty
				||
					_signatureType.IsDirty
				||
					_selectedDocs.IsDirty
				||
					_signAllDocumentIds.IsDirty
				||
					_saveToCompanyDocs.IsDirty
				||
					_customOwnerCodes.IsDirty
				||
					_customOwnerTypes.IsDirty
				||
					_isEditable.IsDirty
				||
					_allowedCurrencies.IsDirty
				||
					_dismissWorkflow.IsDirty
				||
					_performerComment.IsDirty
				||
					_performerCommentId.IsDirty
				||
					_procedureWorkflowDossierViewModelKey.IsDirty;
			}
		}

		#endregion
		
		/// <summary>
		/// Null for either argument defers to the getters' defaults, Edit and Default. The base is
		/// called with no arguments, and both values are stored before any child node is built.
		/// </summary>
		public BuyerDossierEditSecondStepModelGenerated(
			System.Nullable<BuyerDossierEditSecondStepInitActionEnum> initAction
			, System.Nullable<BuyerDossierEditSecondStepPerspectiveEnum> initPerspective
		)
			: base()
		{
			// Both values are stored raw, including null. So new(null, null) later reports
			// InitAction as Edit and CurrentPerspective as Default, while non-null arguments are
			// returned as given.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			
			// The name is a fixed literal, so every instance of this model carries the same one;
			// Owner points back to this instance.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier
			{
				Name = "BuyerDossierEditSecondStepModel",
				Owner = this,
			};

			// Each child follows the same two steps: assign through the property, then pass the
			// property's current value to AddChildNode. Because the properties are virtual, a
			// subclass's overridden accessors run here, before that subclass's own constructor
			// body.
			this.CanChangeTeam = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.CanChangeTeam);


			this.HasAccessToManageTeam = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.HasAccessToManageTeam);


			this.CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			this.AddChildNode(this.CurrentStep);


			this.CurrentDossier = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode();
			this.AddChildNode(this.CurrentDossier);


			this.DisplayLanguageRefData = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode();
			this.AddChildNode(this.DisplayLanguageRefData);


			this.SelectedLanguageRefData = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode();
			this.AddChildNode(this.SelectedLanguageRefData);


			this.LanguageOptions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.LanguageOptions);


			this.LanguageOptionsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.LanguageOptionsSelected);


			this.AvaiableTeams = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AvaiableTeams);


			this.ShowTeamAlert = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.ShowTeamAlert);


			this.UsingTeams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.UsingTeams);


			this.Users = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Users);


			this.Companies = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Companies);


			this.CompanyUserCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.CompanyUserCodes);


			this.BUs = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.BUs);


			this.AvaiableUsersGroups = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AvaiableUsersGroups);


			this.DocumentsList = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(this.DocumentsList);


			this.SignatureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureType);


			this.SelectedDocs = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(this.SelectedDocs);


			this.SignAllDocumentIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SignAllDocumentIds);


			this.SaveToCompanyDocs = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.SaveToCompanyDocs);


			this.CustomOwnerCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CustomOwnerCodes);


			this.CustomOwnerTypes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CustomOwnerTypes);


			this.IsEditable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsEditable);


			this.AllowedCurrencies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.AllowedCurrencies);


			this.DismissWorkflow = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.DismissWorkflow);


			this.PerformerComment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.PerformerComment);


			this.PerformerCommentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.PerformerCommentId);


			this.ProcedureWorkflowDossierViewModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ProcedureWorkflowDossierViewModelKey);


			// Attached last, once every child node exists.
			this.Validator = new BuyerDossierEditSecondStepModelValidator();
		}

		/// <summary>
		/// Gets a list of Reference Values of type Currency [CurrencyRefDataModelCollection].
		/// </summary>
		/// <returns>a list of Reference Values of type Currency [CurrencyRefDataModelValueNodeCollection].</returns>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode GetCurrenciesRefDataList()
		{
			// Builds a new wrapper on each call. The wrapper is not added as a child, so it sits
			// outside the node tree and IsDirty never counts it.
			Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode valueList1 = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode();
			// Filled from the shared cache singleton through GetAllActiveAsNodeList.
			valueList1.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.GetAllActiveAsNodeList();
			return valueList1;
		}

		/// <summary>
		/// Gets a list of Reference Values of type Language [LanguageRefDataModelCollection].
		/// </summary>
		/// <returns>a list of Reference Values of type Language [LanguageRefDataModelValueNodeCollection].</returns>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNodeCollectionValueNode GetLanguagesRefDataList()
		{
			// As with the currency list, a new wrapper is made on each call and kept out of the
			// tree.
			Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNodeCollectionValueNode valueList1 = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNodeCollectionValueNode();
			// Calls GetAllAsNodeList on the language cache, not the GetAllActiveAsNodeList used
			// for currencies.
			valueList1.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LanguageRefDataCache.Instance.GetAllAsNodeList();
			return valueList1;
		}
	}
}
