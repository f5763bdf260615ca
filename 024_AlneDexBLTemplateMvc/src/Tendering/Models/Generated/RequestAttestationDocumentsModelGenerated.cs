/*
 * Holds the state of a request-attestation-documents screen as a tree of value nodes: document
 * template lists, other-document lists, search criteria, sort orders, selection flags, identifiers
 * and the current request, amendment and step. The constructor stores the initial action and
 * perspective, names the root node, creates each child node, registers it with AddChildNode and
 * finally assigns a validator. IsDirty reports a change when the base model or any child node
 * field reports one. InitAction and CurrentPerspective return fallback enum values when nothing
 * was supplied. The class is abstract and its node setters are protected, so only subclasses can
 * replace a node after construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{	[System.Serializable]
		public abstract class RequestAttestationDocumentsModelGenerated : MVCInstanceModelBase
		{
			#region _initAction
				
				/// <summary>
				/// Nullable so that "no action supplied" (null) can be told apart from a chosen
				/// action; the constructor copies its argument here unchanged, null included.
				/// </summary>
				private System.Nullable<RequestAttestationDocumentsInitActionEnum> _initAction;
				public RequestAttestationDocumentsInitActionEnum InitAction
				{
					// The first read with no value stores Index in the field, so the default
					// sticks: later reads return Index through the HasValue branch until the
					// setter assigns something else.
					get
					{
						if(!_initAction.HasValue)
						{
							_initAction = RequestAttestationDocumentsInitActionEnum.Index;
						}
						return _initAction.Value;
					}
					set
					{
						_initAction = value;
					}
				}
				
			#endregion

			#region _enumCurrentPerspective 
				
				/// <summary>
				/// Null means no perspective was supplied; unlike _initAction, the getter below
				/// never writes the fallback back, so this field stays null until the setter or the
				/// constructor gives it a value.
				/// </summary>
				private System.Nullable<RequestAttestationDocumentsPerspectiveEnum> _enumCurrentPerspective = null;
				public RequestAttestationDocumentsPerspectiveEnum CurrentPerspective
				{
					get {
					        // Example: constructing with initPerspective = null makes every read
					        // return Default while the field itself remains null.
					        if(_enumCurrentPerspective == null)
					        { 
						         return RequestAttestationDocumentsPerspectiveEnum.@Default;	
						    }
						    // The cast cannot fail here because the null case has already
						    // returned; it unwraps the nullable to its underlying enum value.
						    return (RequestAttestationDocumentsPerspectiveEnum)_enumCurrentPerspective; 
						}
					set { _enumCurrentPerspective = value; }
				}
			#endregion

			#region _administrativeDocumentTemplateList 
			
			/// <summary>
			/// Four separate fields use this collection type: this one, _relatedDocuments,
			/// _administrativeDocumentTemplateListAux and
			/// _selectPeriodForAttestationMultipleDocuments. The constructor gives each its own
			/// instance, so filling one leaves the others untouched.
			/// </summary>
			private AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _administrativeDocumentTemplateList;
			/// <summary>
			/// Virtual with a protected setter, a pattern repeated by every node property below.
			/// IsDirty reads the backing field rather than this getter, so an override of the
			/// getter in a subclass does not change what the dirty check inspects.
			/// </summary>
			public virtual AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode AdministrativeDocumentTemplateList { 
						get { return _administrativeDocumentTemplateList; }
						// Assigning a new node here changes the field that IsDirty checks, but
						// this class calls AddChildNode only in the constructor, so the
						// replacement is not registered as a child by this code.
						protected set { _administrativeDocumentTemplateList = value; }
					}
			#endregion

			#region _relatedDocuments 
			
			private AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _relatedDocuments;
			public virtual AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode RelatedDocuments { 
						get { return _relatedDocuments; }
						protected set { _relatedDocuments = value; }
					}
			#endregion

			#region _isInitialized 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isInitialized;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsInitialized { 
						get { return _isInitialized; }
						protected set { _isInitialized = value; }
					}
			#endregion

			#region _administrativeDocumentTemplateListAux 
			
			private AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _administrativeDocumentTemplateListAux;
			public virtual AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode AdministrativeDocumentTemplateListAux { 
						get { return _administrativeDocumentTemplateListAux; }
						protected set { _administrativeDocumentTemplateListAux = value; }
					}
			#endregion

			#region _administrativeDocumentTemplateListSearchCriteria 
			
			/// <summary>
			/// A single string node, separate from the collection it is named after, so its value
			/// lives independently of the list contents.
			/// </summary>
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeDocumentTemplateListSearchCriteria;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeDocumentTemplateListSearchCriteria { 
						get { return _administrativeDocumentTemplateListSearchCriteria; }
						protected set { _administrativeDocumentTemplateListSearchCriteria = value; }
					}
			#endregion

			#region _administrativeDocumentTemplateFamilyList 
			
			private AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode _administrativeDocumentTemplateFamilyList;
			public virtual AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode AdministrativeDocumentTemplateFamilyList { 
						get { return _administrativeDocumentTemplateFamilyList; }
						protected set { _administrativeDocumentTemplateFamilyList = value; }
					}
			#endregion

			#region _selectedFamily 
			
			/// <summary>
			/// A single 64-bit integer node, unlike _otherDocumentsToRemove below, which is a
			/// collection of such values.
			/// </summary>
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedFamily;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedFamily { 
						get { return _selectedFamily; }
						protected set { _selectedFamily = value; }
					}
			#endregion

			#region _otherDocumentsRequired 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _otherDocumentsRequired;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OtherDocumentsRequired { 
						get { return _otherDocumentsRequired; }
						protected set { _otherDocumentsRequired = value; }
					}
			#endregion

			#region _otherDocumentsList 
			
			private RequiredOtherDocumentModelValueNodeCollectionValueNode _otherDocumentsList;
			public virtual RequiredOtherDocumentModelValueNodeCollectionValueNode OtherDocumentsList { 
						get { return _otherDocumentsList; }
						protected set { _otherDocumentsList = value; }
					}
			#endregion

			#region _otherDocumentsListSearchCriteria 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _otherDocumentsListSearchCriteria;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OtherDocumentsListSearchCriteria { 
						get { return _otherDocumentsListSearchCriteria; }
						protected set { _otherDocumentsListSearchCriteria = value; }
					}
			#endregion

			#region _otherDocumentsToRemove 
			
			/// <summary>
			/// Collection type for many 64-bit values. It takes part in IsDirty like the
			/// single-value nodes, so any change it reports marks the whole model dirty.
			/// </summary>
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _otherDocumentsToRemove;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection OtherDocumentsToRemove { 
						get { return _otherDocumentsToRemove; }
						protected set { _otherDocumentsToRemove = value; }
					}
			#endregion

			#region _documentToAddDescription 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentToAddDescription;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentToAddDescription { 
						get { return _documentToAddDescription; }
						protected set { _documentToAddDescription = value; }
					}
			#endregion

			#region _additionalInformation 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _additionalInformation;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdditionalInformation { 
						get { return _additionalInformation; }
						protected set { _additionalInformation = value; }
					}
			#endregion

			#region _currentAdministrativeDocumentId 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _currentAdministrativeDocumentId;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CurrentAdministrativeDocumentId { 
						get { return _currentAdministrativeDocumentId; }
						protected set { _currentAdministrativeDocumentId = value; }
					}
			#endregion

			#region _currentOtherDocumentId 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _currentOtherDocumentId;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CurrentOtherDocumentId { 
						get { return _currentOtherDocumentId; }
						protected set { _currentOtherDocumentId = value; }
					}
			#endregion

			#region _months 
			
			/// <summary>
			/// List-of-values collection node. It is created empty in the constructor; nothing in
			/// this class fills it.
			/// </summary>
			private MonthsLovValueNodeCollection _months;
			public virtual MonthsLovValueNodeCollection Months { 
						get { return _months; }
						protected set { _months = value; }
					}
			#endregion

			#region _result 
			
			private RequestAttestationModelValueNodeCollectionValueNode _result;
			public virtual RequestAttestationModelValueNodeCollectionValueNode Result { 
						get { return _result; }
						protected set { _result = value; }
					}
			#endregion

			#region _procedureRequestUID 
			
			/// <summary>
			/// The request and amendment identifiers are kept as string nodes, apart from the
			/// composite CurrentRequest and CurrentAmendment nodes further down.
			/// </summary>
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureRequestUID;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureRequestUID { 
						get { return _procedureRequestUID; }
						protected set { _procedureRequestUID = value; }
					}
			#endregion

			#region _requestAmendmentUID 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestAmendmentUID;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestAmendmentUID { 
						get { return _requestAmendmentUID; }
						protected set { _requestAmendmentUID = value; }
					}
			#endregion

			#region _attestationDocumentsType 
			
			private AttestationDocumentTypeValueNode _attestationDocumentsType;
			public virtual AttestationDocumentTypeValueNode AttestationDocumentsType { 
						get { return _attestationDocumentsType; }
						protected set { _attestationDocumentsType = value; }
					}
			#endregion

			#region _currentRequest 
			
			/// <summary>
			/// Composite model nodes such as this one, CurrentAmendment and CurrentStep are created
			/// empty by the constructor and dirty-checked like the simple value nodes.
			/// </summary>
			private ProcedureRequestModelValueNode _currentRequest;
			public virtual ProcedureRequestModelValueNode CurrentRequest { 
						get { return _currentRequest; }
						protected set { _currentRequest = value; }
					}
			#endregion

			#region _currentAmendment 
			
			private RequestAmendmentModelValueNode _currentAmendment;
			public virtual RequestAmendmentModelValueNode CurrentAmendment { 
						get { return _currentAmendment; }
						protected set { _currentAmendment = value; }
					}
			#endregion

			#region _currentStep 
			
			private StepMetaDataModelValueNode _currentStep;
			public virtual StepMetaDataModelValueNode CurrentStep { 
						get { return _currentStep; }
						protected set { _currentStep = value; }
					}
			#endregion

			#region _isContractPhaseDocumentsSelectedAll 
			
			/// <summary>
			/// The four "SelectedAll" flags are independent boolean nodes: two for template
			/// documents and two for other documents, each split into contract phase and
			/// attestation phase.
			/// </summary>
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isContractPhaseDocumentsSelectedAll;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsContractPhaseDocumentsSelectedAll { 
						get { return _isContractPhaseDocumentsSelectedAll; }
						protected set { _isContractPhaseDocumentsSelectedAll = value; }
					}
			#endregion

			#region _isAttestationPhaseDocumentsSelectedAll 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isAttestationPhaseDocumentsSelectedAll;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsAttestationPhaseDocumentsSelectedAll { 
						get { return _isAttestationPhaseDocumentsSelectedAll; }
						protected set { _isAttestationPhaseDocumentsSelectedAll = value; }
					}
			#endregion

			#region _selectPeriodForAttestationModalTitle 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectPeriodForAttestationModalTitle;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectPeriodForAttestationModalTitle { 
						get { return _selectPeriodForAttestationModalTitle; }
						protected set { _selectPeriodForAttestationModalTitle = value; }
					}
			#endregion

			#region _selectPeriodForAttestationMultipleDocuments 
			
			/// <summary>
			/// Uses the same collection type as AdministrativeDocumentTemplateList but is a
			/// distinct instance, so the two lists can hold different rows.
			/// </summary>
			private AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _selectPeriodForAttestationMultipleDocuments;
			public virtual AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode SelectPeriodForAttestationMultipleDocuments { 
						get { return _selectPeriodForAttestationMultipleDocuments; }
						protected set { _selectPeriodForAttestationMultipleDocuments = value; }
					}
			#endregion

			#region _prefixIncludePeriodSelection 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _prefixIncludePeriodSelection;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PrefixIncludePeriodSelection { 
						get { return _prefixIncludePeriodSelection; }
						protected set { _prefixIncludePeriodSelection = value; }
					}
			#endregion

			#region _isContractPhaseOtherDocumentsSelectedAll 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isContractPhaseOtherDocumentsSelectedAll;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsContractPhaseOtherDocumentsSelectedAll { 
						get { return _isContractPhaseOtherDocumentsSelectedAll; }
						protected set { _isContractPhaseOtherDocumentsSelectedAll = value; }
					}
			#endregion

			#region _isAttestationPhaseOtherDocumentsSelectedAll 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isAttestationPhaseOtherDocumentsSelectedAll;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsAttestationPhaseOtherDocumentsSelectedAll { 
						get { return _isAttestationPhaseOtherDocumentsSelectedAll; }
						protected set { _isAttestationPhaseOtherDocumentsSelectedAll = value; }
					}
			#endregion

			#region _administrativeDocumentTemplateGridSortOrder 
			
			/// <summary>
			/// Sort orders for the two grids are kept as plain string nodes, one per grid, and each
			/// is dirty-checked on its own.
			/// </summary>
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeDocumentTemplateGridSortOrder;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeDocumentTemplateGridSortOrder { 
						get { return _administrativeDocumentTemplateGridSortOrder; }
						protected set { _administrativeDocumentTemplateGridSortOrder = value; }
					}
			#endregion

			#region _gridOtherDocumentsSortOrder 
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _gridOtherDocumentsSortOrder;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode GridOtherDocumentsSortOrder { 
						get { return _gridOtherDocumentsSortOrder; }
						protected set { _gridOtherDocumentsSortOrder = value; }
					}
			#endregion


			
			/// <summary>
			/// Any child field that is null makes this getter throw a NullReferenceException once
			/// evaluation reaches it. Every field is non-null after the constructor unless a
			/// subclass sets one to null through a protected setter.
			/// </summary>
			public override bool IsDirty
			{
				get
				{
					// The || chain short-circuits: it checks base.IsDirty first and stops at the
					// first true. The trailing false only closes the chain. A node added to this
					// class but left out of this list is never seen by the dirty check, and a node
					// left out of the constructor leaves its field null here.
					return base.IsDirty || 
					this._administrativeDocumentTemplateList.IsDirty ||
					this._relatedDocuments.IsDirty ||
					this._isInitialized.IsDirty ||
					this._administrativeDocumentTemplateListAux.IsDirty ||
					this._administrativeDocumentTemplateListSearchCriteria.IsDirty ||
					this._administrativeDocumentTemplateFamilyList.IsDirty ||
					this._selectedFamily.IsDirty ||
					this._otherDocumentsRequired.IsDirty ||
					this._otherDocumentsList.IsDirty ||
					this._otherDocumentsListSearchCriteria.IsDirty ||
					this._otherDocumentsToRemove.IsDirty ||
					this._documentToAddDescription.IsDirty ||
					this._additionalInformation.IsDirty ||
					this._currentAdministrativeDocumentId.IsDirty ||
					this._currentOtherDocumentId.IsDirty ||
					this._months.IsDirty ||
					this._result.IsDirty ||
					this._procedureRequestUID.IsDirty ||
					this._requestAmendmentUID.IsDirty ||
					this._attestationDocumentsType.IsDirty ||
					this._currentRequest.IsDirty ||
					this._currentAmendment.IsDirty ||
					this._currentStep.IsDirty ||
					this._isContractPhaseDocumentsSelectedAll.IsDirty ||
					this._isAttestationPhaseDocumentsSelectedAll.IsDirty ||
					this._selectPeriodForAttestationModalTitle.IsDirty ||
					this._selectPeriodForAttestationMultipleDocuments.IsDirty ||
					this._prefixIncludePeriodSelection.IsDirty ||
					this._isContractPhaseOtherDocumentsSelectedAll.IsDirty ||
					this._isAttestationPhaseOtherDocumentsSelectedAll.IsDirty ||
					this._administrativeDocumentTemplateGridSortOrder.IsDirty ||
					this._gridOtherDocumentsSortOrder.IsDirty ||
					false;
				}
			}
					

		/// <summary>
		/// Both arguments may be null. A null initAction makes InitAction return and store Index on
		/// first read, and a null initPerspective makes CurrentPerspective return Default without
		/// storing it.
		/// </summary>
		public RequestAttestationDocumentsModelGenerated(System.Nullable<RequestAttestationDocumentsInitActionEnum> initAction, System.Nullable<RequestAttestationDocumentsPerspectiveEnum> initPerspective)
		{
			// The raw nullable values go straight into the backing fields, skipping the defaulting
			// getters, so the fallback logic runs only when the properties are read.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
		// The root node gets a fixed name and points back to this instance as its owner. Every
		// instance therefore carries the same name whatever subclass is created.
		this.NodeId = 
			new NodeIdentifier()
			{
				Name = @"RequestAttestationDocumentsModel",
				Owner = this
			};
			// Each child follows the same two steps: create the node through the property setter,
			// then pass it to AddChildNode. Children are registered in the order listed here.
			this.AdministrativeDocumentTemplateList = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
			// AddChildNode receives the value returned by the virtual getter. An overriding getter
			// in a subclass decides which node gets registered, and C# runs it before the subclass
			// constructor body.
			this.AddChildNode(this.AdministrativeDocumentTemplateList);
			this.RelatedDocuments = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.RelatedDocuments);
			this.IsInitialized = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsInitialized);
			this.AdministrativeDocumentTemplateListAux = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AdministrativeDocumentTemplateListAux);
			this.AdministrativeDocumentTemplateListSearchCriteria = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdministrativeDocumentTemplateListSearchCriteria);
			this.AdministrativeDocumentTemplateFamilyList = new AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AdministrativeDocumentTemplateFamilyList);
			this.SelectedFamily = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.SelectedFamily);
			this.OtherDocumentsRequired = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.OtherDocumentsRequired);
			this.OtherDocumentsList = new RequiredOtherDocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(this.OtherDocumentsList);
			this.OtherDocumentsListSearchCriteria = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.OtherDocumentsListSearchCriteria);
			// This is a collection node, not a single Int64ValueNode. It starts empty and is
			// registered like the single-value nodes.
			this.OtherDocumentsToRemove = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(this.OtherDocumentsToRemove);
			this.DocumentToAddDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.DocumentToAddDescription);
			this.AdditionalInformation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdditionalInformation);
			this.CurrentAdministrativeDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.CurrentAdministrativeDocumentId);
			this.CurrentOtherDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.CurrentOtherDocumentId);
			// Months starts empty; any values must be supplied after construction by other code.
			this.Months = new MonthsLovValueNodeCollection();
			this.AddChildNode(this.Months);
			// Result is one more empty collection node, registered like the others so that IsDirty
			// can find it non-null.
			this.Result = new RequestAttestationModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Result);
			this.ProcedureRequestUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ProcedureRequestUID);
			this.RequestAmendmentUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.RequestAmendmentUID);
			this.AttestationDocumentsType = new AttestationDocumentTypeValueNode();
			this.AddChildNode(this.AttestationDocumentsType);
			// The composite nodes are created with their parameterless constructors, so
			// CurrentRequest, CurrentAmendment and CurrentStep hold empty models until populated.
			this.CurrentRequest = new ProcedureRequestModelValueNode();
			this.AddChildNode(this.CurrentRequest);
			this.CurrentAmendment = new RequestAmendmentModelValueNode();
			this.AddChildNode(this.CurrentAmendment);
			this.CurrentStep = new StepMetaDataModelValueNode();
			this.AddChildNode(this.CurrentStep);
			this.IsContractPhaseDocumentsSelectedAll = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsContractPhaseDocumentsSelectedAll);
			this.IsAttestationPhaseDocumentsSelectedAll = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsAttestationPhaseDocumentsSelectedAll);
			this.SelectPeriodForAttestationModalTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SelectPeriodForAttestationModalTitle);
			// This is a fresh instance, separate from the three other collections of the same type
			// created above.
			this.SelectPeriodForAttestationMultipleDocuments = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.SelectPeriodForAttestationMultipleDocuments);
			this.PrefixIncludePeriodSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.PrefixIncludePeriodSelection);
			this.IsContractPhaseOtherDocumentsSelectedAll = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsContractPhaseOtherDocumentsSelectedAll);
			this.IsAttestationPhaseOtherDocumentsSelectedAll = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsAttestationPhaseOtherDocumentsSelectedAll);
			this.AdministrativeDocumentTemplateGridSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdministrativeDocumentTemplateGridSortOrder);
			this.GridOtherDocumentsSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// The last child registered. After this line every field that IsDirty reads holds a
			// node.
			this.AddChildNode(this.GridOtherDocumentsSortOrder);
			
			// The validator is assigned only after every child node exists and is registered.
			this.Validator = new RequestAttestationDocumentsModelValidator();
		}
	}
	
}
