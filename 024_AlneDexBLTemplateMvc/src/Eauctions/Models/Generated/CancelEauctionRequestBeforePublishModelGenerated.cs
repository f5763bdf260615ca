/*
 * Abstract base for the cancel-before-publish page model that builds its node tree in the
 * constructor. It keeps the optional init action and perspective, names the node and makes itself
 * its owner, then creates three child value nodes (step metadata, procedure request and a string
 * for the cancel terms), registers each with AddChildNode, and attaches the page validator.
 * InitAction and CurrentPerspective read the nullable fields with fallbacks, and IsDirty folds
 * each child's dirty state into the base one.
 */
using System;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated
{
	/// <summary>
	/// Class that represents the model behind the CancelEauctionRequestBeforePublish page
	/// </summary>
	[Serializable]
	public abstract class CancelEauctionRequestBeforePublishModelGenerated : MVCInstanceModelBase
	{
		#region Constructors
		/// <summary>
		/// Constructor that sets the initialization action and the perspective
		/// </summary>
		public CancelEauctionRequestBeforePublishModelGenerated(
			CancelEauctionRequestBeforePublishInitActionEnum? initAction, 
			CancelEauctionRequestBeforePublishPerspectiveEnum? initPerspective
				) : base()
		{
			// Null is accepted here; the InitAction and CurrentPerspective getters supply the
			// fallbacks when read.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			NodeId = new NodeIdentifier
			{
				Name = "CancelEauctionRequestBeforePublishModel",
				Owner = this,
			};

			// Each child is assigned before being registered; IsDirty dereferences all three
			// backing fields, so leaving one unassigned makes IsDirty throw a
			// NullReferenceException.
			CurrentStep = new StepMetaDataModelValueNode()
			;
			AddChildNode(
				CurrentStep				);

			CurrentRequest = new ProcedureRequestModelValueNode()
			;
			AddChildNode(
				CurrentRequest				);

			EauctionRequestCancelTermsOfUseBeforePublish = new StringValueNode()
			;
			AddChildNode(
				EauctionRequestCancelTermsOfUseBeforePublish				);

			Validator = new CancelEauctionRequestBeforePublishModelValidator();
		}
		#endregion		

		#region Properties
		/// <summary>
		/// Initialization action.<br />
		/// </summary>
		private CancelEauctionRequestBeforePublishInitActionEnum? _initAction;
		public CancelEauctionRequestBeforePublishInitActionEnum InitAction
		{
			get
			{
				// The first read with no value stores Index in the field, so later reads return it
				// from the field.
				if(_initAction == null)
				{
					_initAction = CancelEauctionRequestBeforePublishInitActionEnum.Index;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Kind of perspective.<br />
		/// </summary>
		private CancelEauctionRequestBeforePublishPerspectiveEnum? _enumCurrentPerspective = default(CancelEauctionRequestBeforePublishPerspectiveEnum?);
		public CancelEauctionRequestBeforePublishPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the Default fallback is returned without being stored, so the
				// field stays null.
				if(_enumCurrentPerspective == null)
				{
					return CancelEauctionRequestBeforePublishPerspectiveEnum.Default;
				}
					
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}	

 		
		private StepMetaDataModelValueNode _currentStep;
		/// <summary>
		/// The opened step
		/// </summary>
		public virtual StepMetaDataModelValueNode CurrentStep
		{
			get { return _currentStep; }
			// Subclasses may replace the node, but a replacement is not passed to AddChildNode by
			// this setter.
			protected set {  _currentStep = value; }
		}

		private ProcedureRequestModelValueNode _currentRequest;
		public virtual ProcedureRequestModelValueNode CurrentRequest
		{
			get { return _currentRequest; }
			protected set {  _currentRequest = value; }
		}

		private StringValueNode _eauctionRequestCancelTermsOfUseBeforePublish;
		/// <summary>
		/// The selected default terms of use for eAuction cancel
		/// </summary>
		public virtual StringValueNode EauctionRequestCancelTermsOfUseBeforePublish
		{
			get { return _eauctionRequestCancelTermsOfUseBeforePublish; }
			protected set {  _eauctionRequestCancelTermsOfUseBeforePublish = value; }
		}
		public override bool IsDirty
		{
			// True if the base or any child is dirty; evaluation stops at the first true operand.
			get { return base.IsDirty || this._currentStep.IsDirty || this._currentRequest.IsDirty || this._eauctionRequestCancelTermsOfUseBeforePublish.IsDirty; }
		}
		#endregion
	}
}
