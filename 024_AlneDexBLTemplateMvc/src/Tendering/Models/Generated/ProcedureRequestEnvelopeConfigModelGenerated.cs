using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	using Fenlalio.CommonLibrary.MetaModels;
	/// <summary>
	/// Automatically generated class, do not edit!
	/// </summary>
	[Serializable]
	public abstract class ProcedureRequestEnvelopeConfigModelGenerated : MVCInstanceModelBase
	{

		/// <summary>
		/// Property field.
		/// </summary>
		private ProcedureRequestEnvelopeConfigInitActionEnum? _initAction;
		public ProcedureRequestEnvelopeConfigInitActionEnum InitAction {
			get {
				if (!_initAction.HasValue) {
					_initAction = ProcedureRequestEnvelopeConfigInitActionEnum.Update;
				}
				return _initAction.Value;
			}
			set {
				_initAction = value; 
			}
		}
		/// <summary>
		/// Property field.
		/// </summary>
		private ProcedureRequestEnvelopeConfigPerspectiveEnum? _enumCurrentPerspective = null;
		public ProcedureRequestEnvelopeConfigPerspectiveEnum CurrentPerspective {
			get {
				if (!_enumCurrentPerspective.HasValue) {
					return ProcedureRequestEnvelopeConfigPerspectiveEnum.Default; //DefaultEnum
				}
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
		/// <summary>
		/// Property field.
		/// </summary>
		private ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum? _enumCurrentPerspective_AddEnvelopeToRequest = null;
		public ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum CurrentPerspective_AddEnvelopeToRequest {
			get {
				if (!_enumCurrentPerspective_AddEnvelopeToRequest.HasValue) {
					return ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.Default; //DefaultEnum
				}
				return _enumCurrentPerspective_AddEnvelopeToRequest.Value;
			}
			set { _enumCurrentPerspective_AddEnvelopeToRequest = value; }
		}
		#region ValueNodes

		/// <summary>
		/// Contains the current request.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
		/// <summary>
		/// Contains the current request.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest {
			get { return _currentRequest; }
			protected set { _currentRequest = value; }
		}

		/// <summary>
		/// Contains the amendment currently loaded.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode _currentAmendment;
		/// <summary>
		/// Contains the amendment currently loaded.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode CurrentAmendment {
			get { return _currentAmendment; }
			protected set { _currentAmendment = value; }
		}

		/// <summary>
		/// The current step of the procedure profile.
		/// </summary>
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
		/// <summary>
		/// The current step of the procedure profile.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep {
			get { return _currentStep; }
			protected set { _currentStep = value; }
		}

		/// <summary>
		/// Contains all envelopes associated with this request
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNodeCollectionValueNode _envelopes;
		/// <summary>
		/// Contains all envelopes associated with this request
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNodeCollectionValueNode Envelopes {
			get { return _envelopes; }
			protected set { _envelopes = value; }
		}

		/// <summary>
		/// Contains the last envelope index
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _lastEnvelopeIndex;
		/// <summary>
		/// Contains the last envelope index
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LastEnvelopeIndex {
			get { return _lastEnvelopeIndex; }
			protected set { _lastEnvelopeIndex = value; }
		}

		/// <summary>
		/// Represents the content which is being edited
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNode _contentInEdition;
		/// <summary>
		/// Represents the content which is being edited
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNode ContentInEdition {
			get { return _contentInEdition; }
			protected set { _contentInEdition = value; }
		}

		/// <summary>
		/// Represents the envelope which is being edited
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode _envelopeInEdition;
		/// <summary>
		/// Represents the envelope which is being edited
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode EnvelopeInEdition {
			get { return _envelopeInEdition; }
			protected set { _envelopeInEdition = value; }
		}

		/// <summary>
		/// List of all content types attached to this request 
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentTypeValueNodeCollection _contentTypes;
		/// <summary>
		/// List of all content types attached to this request 
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentTypeValueNodeCollection ContentTypes {
			get { return _contentTypes; }
			protected set { _contentTypes = value; }
		}

		/// <summary>
		/// Request id
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _requestId;
		/// <summary>
		/// Request id
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RequestId {
			get { return _requestId; }
			protected set { _requestId = value; }
		}

		/// <summary>
		/// List of the divisions/organizational units available to this account
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _divisions;
		/// <summary>
		/// List of the divisions/organizational units available to this account
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode Divisions {
			get { return _divisions; }
			protected set { _divisions = value; }
		}

		/// <summary>
		/// If attestation is required, this will contain the available attestation documents that the user should consult before submitting the request.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _attestationDocs;
		/// <summary>
		/// If attestation is required, this will contain the available attestation documents that the user should consult before submitting the request.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode AttestationDocs {
			get { return _attestationDocs; }
			protected set { _attestationDocs = value; }
		}

		/// <summary>
		/// Contains the available instruction documents, if the configuration refers to any
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _instructionDocs;
		/// <summary>
		/// Contains the available instruction documents, if the configuration refers to any
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode InstructionDocs {
			get { return _instructionDocs; }
			protected set { _instructionDocs = value; }
		}

		/// <summary>
		/// If this request is part of a lot procedure, we will select the lot we are submitting for here.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _lots;
		/// <summary>
		/// If this request is part of a lot procedure, we will select the lot we are submitting for here.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode Lots {
			get { return _lots; }
			protected set { _lots = value; }
		}

		/// <summary>
		/// Determines if the user can modify the number of envelopes in the request given the request status and permissions.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _canAddOrRemoveEnvelopes;
		/// <summary>
		/// Determines if the user can modify the number of envelopes in the request given the request status and permissions.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CanAddOrRemoveEnvelopes {
			get { return _canAddOrRemoveEnvelopes; }
			protected set { _canAddOrRemoveEnvelopes = value; }
		}
		#endregion ValueNodes
		/// <summary>
		/// Overrides the default model behavior to add the dirty property, which reveals if the model has changed.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty || _currentRequest.IsDirty || _currentAmendment.IsDirty || _currentStep.IsDirty || _envelopes.IsDirty || _lastEnvelopeIndex.IsDirty || _contentInEdition.IsDirty || _envelopeInEdition.IsDirty || _contentTypes.IsDirty || _requestId.IsDirty || _divisions.IsDirty || _attestationDocs.IsDirty || _instructionDocs.IsDirty || _lots.IsDirty || _canAddOrRemoveEnvelopes.IsDirty;
			}
		}

		/// <summary>
		/// Initializes a new instance of the ProcedureRequestEnvelopeConfigModel class.
		/// </summary>
		/// <param name='initAction'>
		/// The initial action of the model.
		/// </param>
		/// <param name='initPerspective'>
		/// The initial perspective of the model.
		/// </param>
		public ProcedureRequestEnvelopeConfigModelGenerated(
			System.Nullable<ProcedureRequestEnvelopeConfigInitActionEnum> initAction,
			System.Nullable<ProcedureRequestEnvelopeConfigPerspectiveEnum> initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			
			this.NodeId = new NodeIdentifier() { Name = "ProcedureRequestEnvelopeConfigModel", Owner = this };
			CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
			this.AddChildNode(CurrentRequest);
			CurrentAmendment = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode();
			this.AddChildNode(CurrentAmendment);
			CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			this.AddChildNode(CurrentStep);
			Envelopes = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNodeCollectionValueNode();
			this.AddChildNode(Envelopes);
			LastEnvelopeIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(LastEnvelopeIndex);
			ContentInEdition = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModelValueNode();
			this.AddChildNode(ContentInEdition);
			EnvelopeInEdition = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode();
			this.AddChildNode(EnvelopeInEdition);
			ContentTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentTypeValueNodeCollection();
			this.AddChildNode(ContentTypes);
			RequestId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(RequestId);
			Divisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(Divisions);
			AttestationDocs = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(AttestationDocs);
			InstructionDocs = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(InstructionDocs);
			Lots = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(Lots);
			CanAddOrRemoveEnvelopes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(CanAddOrRemoveEnvelopes);

			this.Validator = new ProcedureRequestEnvelopeConfigModelValidator();
		}

		/// <summary>
		/// Flags the model attributes which are required 
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			{
				if (EnvelopeInEdition.HasValue)
				{
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)EnvelopeInEdition.Value).Label.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => /*@Fenlalio.Expressions.Literal*/true); 
				}
			}
			
			{
				if (ContentInEdition.HasValue)
				{
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeContentModelGenerated)ContentInEdition.Value).Type.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => /*@Fenlalio.Expressions.Literal*/true); 
				}
			}
			
		}
	} //end of class ProcedureRequestEnvelopeConfigModelGenerated

	/// <summary>
	/// Automatically generated class, do not edit!
	/// </summary>
	[Serializable]
	public abstract class ProcedureRequestEnvelopeConfigModelValidatorGenerated : NodeValidator<ProcedureRequestEnvelopeConfigModel>
	{		
		protected override bool OnValidate(ProcedureRequestEnvelopeConfigModel node)
		{
			bool retVal = true;			
			return retVal;
		}
	} //end of class ProcedureRequestEnvelopeConfigModelValidatorGenerated
	
	/// <summary>
	/// Automatically generated class, do not edit!
	/// </summary>
	[Serializable]
	public abstract class ProcedureRequestEnvelopeConfigModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureRequestEnvelopeConfigModel>
	{
		public ProcedureRequestEnvelopeConfigModelValueNodeGenerated ()
			:base()
		{
		}

		public ProcedureRequestEnvelopeConfigModelValueNodeGenerated(ProcedureRequestEnvelopeConfigModel value) 
			: base(value)
		{
		}
	} //end of class ProcedureRequestEnvelopeConfigModelValueNodeGenerated

	/// <summary>
	/// Automatically generated class, do not edit!
	/// </summary>
	[Serializable]
	public abstract class ProcedureRequestEnvelopeConfigModelCollectionGenerated: NodeBase<ProcedureRequestEnvelopeConfigModel>

	{

	} //end of class ProcedureRequestEnvelopeConfigModelCollectionGenerated
	
	/// <summary>
	/// Automatically generated class, do not edit!
	/// </summary>
	[Serializable]
	public abstract class ProcedureRequestEnvelopeConfigModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureRequestEnvelopeConfigModelValueNode, ProcedureRequestEnvelopeConfigModel>
	{}
}
