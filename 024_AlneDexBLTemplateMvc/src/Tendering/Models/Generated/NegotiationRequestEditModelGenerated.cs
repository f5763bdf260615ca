/*
 * An abstract, serializable edit model for a negotiation request, built as a tree of value nodes:
 * the constructor creates one node per field, registers each as a child with AddChildNode, and
 * attaches a validator last. IsDirty reports a change when the base model or any of these child
 * nodes is dirty. FillRequiredModelAttributes attaches required-field rules to fields nested
 * inside the negotiation request and auction nodes, but only when those nodes already hold a
 * value, so it has an effect only after they are filled. InitAction and CurrentPerspective fall
 * back to defaults when unset, and InitAction is excluded from serialization.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using System;
	

	/// <summary>
	/// Generated Class for NegotiationRequestEditModel
	///
	/// DO NOT CHANGE !!! WILL BE OVERWRITTEN !!!
	/// </summary>
	
	[Serializable]
	public abstract class NegotiationRequestEditModelGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Each field below backs one virtual property and is filled by the constructor, so none is
		/// null after construction; IsDirty depends on that because it reads every one of them.
		/// They are serialized with the model because the class is marked Serializable and these
		/// fields are not excluded.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModelValueNode _auction;
		private AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection _auctionExtensionMethod;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.FloatValueNode _minProcedureValue;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.FloatValueNode _maxProcedureValue;		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _roundsSelection;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
		private AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationRequestModelValueNode _currentNegotiationRequest;
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
		private AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNodeCollectionValueNode _pPIParties;
		private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currentCurrency;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalFrameworkDescription;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPIDescription;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationDescription;

		/// <summary>
		/// _bids and _allBids have the same collection type and are separate child nodes, so
		/// changing one does not touch the other.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _bids;
		private AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _allBids;
		private AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNodeCollectionValueNode _qualifiedBids;
		private AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationRequestDataModelValueNode _currentDataSheet;
		private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode _dataSheetType;

		/// <summary>
		/// These fields hold division and data-sheet display state, including three boolean nodes.
		/// Like the others, they are created in the constructor and are counted by IsDirty.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode _currentRequestDivision;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _requestDivisions;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _lotsSelectedIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _lotsSelectedIdentifierEnabled;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _useDataSheetSummary;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _dataSheetSummaryDisplayed;
		private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorizationSystemUniqueName;

		/// <summary>
		/// The invitation scope and order type collections are registered as child nodes the same
		/// way as the scalar nodes.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationInvitationScopeValueNodeCollection _invitationScopes;
		private AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderTypeValueNodeCollection _orderTypes;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _taskApprovalModelKey;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _numberInvitedCompanies;
		
		/// <summary>
		/// The perspective stays null until set, either by the constructor or by the setter. Unlike
		/// _initAction it is serialized, so a chosen perspective survives a serialization round
		/// trip.
		/// </summary>
		private NegotiationRequestEditPerspectiveEnum? _enumCurrentPerspective = null;
		
		/// <summary>
		/// Because this field is NonSerialized, it comes back null after deserialization, and the
		/// InitAction getter then reports Update instead of the action the model was built with.
		/// </summary>
		[NonSerialized()]
		private NegotiationRequestEditInitActionEnum? _initAction = null;
		
		/// <summary>
		/// When no action was supplied, the getter stores Update in the field on first read. Later
		/// reads therefore return that stored value rather than checking for null again.
		/// </summary>
		public NegotiationRequestEditInitActionEnum InitAction
		{
			get
			{
				// A null constructor argument lands here. For example, new derived model (null,
				// null) yields InitAction Update on first read.
				if (!_initAction.HasValue)
				{
					_initAction = NegotiationRequestEditInitActionEnum.Update;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		/// <summary>
		/// Unlike InitAction, this getter returns Default without writing it back. The field stays
		/// null until a value is assigned explicitly.
		/// </summary>
		public NegotiationRequestEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return NegotiationRequestEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		/// <summary>
		/// Both arguments are nullable. Passing null for either leaves the matching field empty, so
		/// the property getters supply Update or Default.
		/// </summary>
		public NegotiationRequestEditModelGenerated(NegotiationRequestEditInitActionEnum? initAction, NegotiationRequestEditPerspectiveEnum? initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// The node identifier names this root node and points back to this instance as its
			// owner, which gives the tree a fixed root name for the model.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier()
			{
				Name = "NegotiationRequestEditModel",
				Owner = this,
			};

			// Each node is assigned through its protected setter and then passed to AddChildNode,
			// so the property and the registered child are the same instance. A subclass that
			// later swaps a node through the setter gets no AddChildNode call from this class.
			this.Auction = new AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModelValueNode();
			this.AddChildNode(this.Auction);

			this.AuctionExtensionMethod = new AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection();
			this.AddChildNode(this.AuctionExtensionMethod);

			this.MinProcedureValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.FloatValueNode();
			this.AddChildNode(this.MinProcedureValue);

			this.MaxProcedureValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.FloatValueNode();
			this.AddChildNode(this.MaxProcedureValue);

			this.RoundsSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(this.RoundsSelection);

			this.CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
			this.AddChildNode(this.CurrentRequest);

			this.CurrentNegotiationRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationRequestModelValueNode();
			this.AddChildNode(this.CurrentNegotiationRequest);

			this.CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			this.AddChildNode(this.CurrentStep);

			this.PPIParties = new AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNodeCollectionValueNode();
			this.AddChildNode(this.PPIParties);

			this.CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
			this.AddChildNode(this.CurrentCurrency);

			this.LegalFrameworkDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.LegalFrameworkDescription);

			this.PPIDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.PPIDescription);

			this.BusinessOperationDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.BusinessOperationDescription);

			// Bids and AllBids get distinct new instances, so they never share a collection even
			// though their types match.
			this.Bids = new AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Bids);

			this.AllBids = new AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AllBids);

			this.QualifiedBids = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.QualifiedBids);

			this.CurrentDataSheet = new AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationRequestDataModelValueNode();
			this.AddChildNode(this.CurrentDataSheet);

			// DataSheetType, CurrentRequestDivision and RequestDivisions follow the same
			// create-then-register pattern as the nodes above.
			this.DataSheetType = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode();
			this.AddChildNode(this.DataSheetType);
			this.CurrentRequestDivision = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode();
			this.AddChildNode(this.CurrentRequestDivision);
			this.RequestDivisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.RequestDivisions);

			this.LotsSelectedIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.LotsSelectedIdentifier);

			this.LotsSelectedIdentifierEnabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.LotsSelectedIdentifierEnabled);

			this.UseDataSheetSummary = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.UseDataSheetSummary);

			this.DataSheetSummaryDisplayed = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.DataSheetSummaryDisplayed);

			this.DivisionInformations = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode();
			this.AddChildNode(this.DivisionInformations);

			this.CategorizationSystemUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CategorizationSystemUniqueName);

			this.InvitationScopes = new AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationInvitationScopeValueNodeCollection();
			this.AddChildNode(this.InvitationScopes);

			this.OrderTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderTypeValueNodeCollection();
			this.AddChildNode(this.OrderTypes);

			this.TaskApprovalModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.TaskApprovalModelKey);

			this.NumberInvitedCompanies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.NumberInvitedCompanies);
			
			// QuestionnaireModelKey is created and registered here even though its backing field
			// is declared further down. IsDirty includes it like the other nodes.
			this.QuestionnaireModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.QuestionnaireModelKey);
			
			// The validator is assigned only after every child node exists, so anything it reads
			// from the tree is already constructed.
			this.Validator = new NegotiationRequestEditModelValidator();
		}
		/// <summary>
		/// Every node property is virtual with a protected setter, so outside code can read and
		/// mutate a node's contents but cannot replace the node itself.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModelValueNode Auction { get { return this._auction; } protected set { this._auction = value; } }
		public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection AuctionExtensionMethod { get { return this._auctionExtensionMethod; } protected set { this._auctionExtensionMethod = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.FloatValueNode MinProcedureValue { get { return this._minProcedureValue; } protected set { this._minProcedureValue = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.FloatValueNode MaxProcedureValue { get { return this._maxProcedureValue; } protected set { this._maxProcedureValue = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection RoundsSelection { get { return this._roundsSelection; } protected set { this._roundsSelection = value; } }
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest { get { return this._currentRequest; } protected set { this._currentRequest = value; } }
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationRequestModelValueNode CurrentNegotiationRequest { get { return this._currentNegotiationRequest; } protected set { this._currentNegotiationRequest = value; } }
		public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep { get { return this._currentStep; } protected set { this._currentStep = value; } }
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNodeCollectionValueNode PPIParties { get { return this._pPIParties; } protected set { this._pPIParties = value; } }
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrentCurrency { get { return this._currentCurrency; } protected set { this._currentCurrency = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LegalFrameworkDescription { get { return this._legalFrameworkDescription; } protected set { this._legalFrameworkDescription = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPIDescription { get { return this._pPIDescription; } protected set { this._pPIDescription = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperationDescription { get { return this._businessOperationDescription; } protected set { this._businessOperationDescription = value; } }

		/// <summary>
		/// The three bid-related properties expose the result collections, and each counts toward
		/// IsDirty.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode Bids { get { return this._bids; } protected set { this._bids = value; } }
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode AllBids { get { return this._allBids; } protected set { this._allBids = value; } }
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNodeCollectionValueNode QualifiedBids { get { return this._qualifiedBids; } protected set { this._qualifiedBids = value; } }
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationRequestDataModelValueNode CurrentDataSheet { get { return this._currentDataSheet; } protected set { this._currentDataSheet = value; } }
		public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode DataSheetType { get { return this._dataSheetType; } protected set { this._dataSheetType = value; } }
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode CurrentRequestDivision { get { return this._currentRequestDivision; } protected set { this._currentRequestDivision = value; } }
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode RequestDivisions { get { return this._requestDivisions; } protected set { this._requestDivisions = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection LotsSelectedIdentifier { get { return this._lotsSelectedIdentifier; } protected set { this._lotsSelectedIdentifier = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LotsSelectedIdentifierEnabled { get { return this._lotsSelectedIdentifierEnabled; } protected set { this._lotsSelectedIdentifierEnabled = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UseDataSheetSummary { get { return this._useDataSheetSummary; } protected set { this._useDataSheetSummary = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DataSheetSummaryDisplayed { get { return this._dataSheetSummaryDisplayed; } protected set { this._dataSheetSummaryDisplayed = value; } }
		public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations { get { return this._divisionInformations; } protected set { this._divisionInformations = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationSystemUniqueName { get { return this._categorizationSystemUniqueName; } protected set { this._categorizationSystemUniqueName = value; } }
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationInvitationScopeValueNodeCollection InvitationScopes { get { return this._invitationScopes; } protected set { this._invitationScopes = value; } }
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderTypeValueNodeCollection OrderTypes { get { return this._orderTypes; } protected set { this._orderTypes = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey { get { return this._taskApprovalModelKey; } protected set { this._taskApprovalModelKey = value; } }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberInvitedCompanies { get { return this._numberInvitedCompanies; } protected set { this._numberInvitedCompanies = value; } }
		
		/// <summary>
		/// The step manager is excluded from serialization, is never created by the constructor, is
		/// not a child node and is not checked by IsDirty. It is null until someone assigns it, and
		/// null again after deserialization.
		/// </summary>
		[NonSerialized()]
		private Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager _stepManager;
		
		/// <summary>
		/// Unlike the node properties, this setter is public, so any caller can attach or replace
		/// the step manager.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager StepManager { get { return this._stepManager; } set { this._stepManager = value; } }
		
		/// <summary>
		/// This field is the only node field declared apart from the group above, yet it is handled
		/// the same way: created in the constructor, registered as a child and checked by IsDirty.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireModelKey;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireModelKey { get { return this._questionnaireModelKey; } protected set { this._questionnaireModelKey = value; } }
		
		/// <summary>
		/// The result is an OR of the base flag and every child node's flag, evaluated left to
		/// right with short-circuiting, so it stops at the first dirty node. Each field is
		/// dereferenced without a null check, so a subclass that sets any node to null through a
		/// protected setter makes this getter throw. A node added to the constructor must also be
		/// added here, or its changes will not mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return (base.IsDirty
				|| _auction.IsDirty
				|| this._auctionExtensionMethod.IsDirty
				|| this._minProcedureValue.IsDirty
				|| this._maxProcedureValue.IsDirty
				|| this._roundsSelection.IsDirty
				|| this._currentRequest.IsDirty
				|| this._currentNegotiationRequest.IsDirty
				|| this._currentStep.IsDirty
				|| this._pPIParties.IsDirty
				|| this._currentCurrency.IsDirty
				|| this._legalFrameworkDescription.IsDirty
				|| this._pPIDescription.IsDirty
				|| this._businessOperationDescription.IsDirty
				|| this._bids.IsDirty
				|| this._allBids.IsDirty
				|| this._qualifiedBids.IsDirty
				|| this._currentDataSheet.IsDirty
				|| this._dataSheetType.IsDirty
				|| this._currentRequestDivision.IsDirty
				|| this._requestDivisions.IsDirty
				|| this._lotsSelectedIdentifier.IsDirty
				|| this._lotsSelectedIdentifierEnabled.IsDirty
				|| this._useDataSheetSummary.IsDirty
				|| this._dataSheetSummaryDisplayed.IsDirty
				|| this._divisionInformations.IsDirty
				|| this._categorizationSystemUniqueName.IsDirty
				|| this._invitationScopes.IsDirty
				|| this._orderTypes.IsDirty
				|| this._taskApprovalModelKey.IsDirty 
				|| this._numberInvitedCompanies.IsDirty
				|| this._questionnaireModelKey.IsDirty
				);
			}
		}
		
		
		/// <summary>
		/// Rules are attached only to nodes that currently have a value. If a node is empty when
		/// this runs, its nested fields get no rule, and calling this again after filling the node
		/// is what attaches them.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			// When the negotiation request is present, its end date is marked required
			// unconditionally, because the delegate always returns true.
			if (this.CurrentNegotiationRequest.HasValue)
			{
				this.CurrentNegotiationRequest.Value.NegotiationEndDate.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
				{
					return true;
				});
			}
			
			// The reply open date gets the same unconditional required flag, under a separate
			// check of the same HasValue condition.
			if (this.CurrentNegotiationRequest.HasValue)
			{
				this.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
				{
					return true;
				});
			}
			
			// The minimum percentage becomes conditionally required. The delegate reads
			// this.Auction each time it is evaluated, so the result follows the current auction
			// settings rather than a snapshot taken when the rule was attached.
			if (this.Auction.HasValue)
			{
				var minimumPercentage = Auction.Value.MinimumPercentage;
				// The rule needs both a present RequestAllowsAuction node and an inner value of
				// true. An empty node gives false, a stored false gives false, and only a stored
				// true makes the field required.
				minimumPercentage.IsRequiredAttribute =
					new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
						() =>
							Auction.Value.RequestAllowsAuction.HasValue &&
							Auction.Value.RequestAllowsAuction.Value.Value == true);
			}

			// The maximum percentage uses the identical condition, so the two percentage bounds
			// are always required together or not at all.
			if (this.Auction.HasValue)
			{
				var maximumPercentage = Auction.Value.MaximumPercentage;
				maximumPercentage.IsRequiredAttribute =
					new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
						() =>
							Auction.Value.RequestAllowsAuction.HasValue &&
							Auction.Value.RequestAllowsAuction.Value.Value == true);
			}

		}

	} // End class
} // End namespace
