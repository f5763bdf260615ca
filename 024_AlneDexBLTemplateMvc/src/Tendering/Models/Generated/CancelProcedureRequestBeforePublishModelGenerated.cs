/*
 * Generated bases for the before-publish cancel model. The constructor names the model as a tree
 * node and creates four child value nodes: the current step, the request, the terms text and an
 * annual purchasing plan flag. It registers each child under the model and then attaches the
 * concrete validator. The init action and the perspective are nullable and fall back to Index and
 * Default when read, and IsDirty combines the base with every child. The other bases connect the
 * model to the framework's generic value node, collection and validator types.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Security;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.Messages.Core;
    using Fenlalio.CommonLibrary.MetaModels.Core;
    using Fenlalio.CommonLibrary.MetaModels.Enum;
    using Fenlalio.CommonLibrary.MetaModels.Tagging;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public abstract class CancelProcedureRequestBeforePublishModelValidatorGenerated : NodeValidator<CancelProcedureRequestBeforePublishModel>
    {
        /// <summary>
        /// Always returns true, and the concrete validator does not override it, so validation of
        /// this model always succeeds.
        /// </summary>
        protected override bool OnValidate(CancelProcedureRequestBeforePublishModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract class CancelProcedureRequestBeforePublishModelValueNodeGenerated : MVCModelValueNodeBase<CancelProcedureRequestBeforePublishModel>
    {
        public CancelProcedureRequestBeforePublishModelValueNodeGenerated() : base()
        {

        }
        public CancelProcedureRequestBeforePublishModelValueNodeGenerated(CancelProcedureRequestBeforePublishModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class CancelProcedureRequestBeforePublishModelCollectionGenerated : NodeBase<CancelProcedureRequestBeforePublishModel>
    {
    }

    [Serializable]
    public abstract class CancelProcedureRequestBeforePublishModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CancelProcedureRequestBeforePublishModelValueNode, CancelProcedureRequestBeforePublishModel>
    {
    }

    [Serializable]
    public abstract class CancelProcedureRequestBeforePublishModelGenerated : MVCInstanceModelBase
    {
        #region current properties

        /// <summary>
        /// Holds the constructor's initAction, which may be null until it is first read or set.
        /// </summary>
        private CancelProcedureRequestBeforePublishInitActionEnum? _initAction;
		
        public CancelProcedureRequestBeforePublishInitActionEnum InitAction
        {
            get
            {
                // A null value is replaced with Index and stored on the first read, so every later
                // read also sees Index.
                if (!_initAction.HasValue)
                {
                    _initAction = CancelProcedureRequestBeforePublishInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private CancelProcedureRequestBeforePublishPerspectiveEnum? _enumCurrentPerspective = null;
        public CancelProcedureRequestBeforePublishPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default without storing it, so the field stays null until a perspective
                // is set explicitly.
                if (_enumCurrentPerspective == null)
                {
                    return CancelProcedureRequestBeforePublishPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// The child node properties below have protected setters and are filled once by the
        /// constructor.
        /// </summary>
        private StepMetaDataModelValueNode _currentStep;
        public virtual StepMetaDataModelValueNode CurrentStep
        {
            get
            {
                return _currentStep;
            }
            protected set
            {
                _currentStep = value;
            }
        }

        private ProcedureRequestModelValueNode _currentRequest;
        public virtual ProcedureRequestModelValueNode CurrentRequest
        {
            get
            {
                return _currentRequest;
            }
            protected set
            {
                _currentRequest = value;
            }
        }

        private StringValueNode _procedureRequestCancelTermsOfUseBeforePublish;
        public virtual StringValueNode ProcedureRequestCancelTermsOfUseBeforePublish
        {
            get
            {
                return _procedureRequestCancelTermsOfUseBeforePublish;
            }
            protected set
            {
                _procedureRequestCancelTermsOfUseBeforePublish = value;
            }
        }

        private BooleanValueNode _acquisitionFromAnnualPurchasingPlan;
        public virtual BooleanValueNode AcquisitionFromAnnualPurchasingPlan
        {
            get
            {
                return _acquisitionFromAnnualPurchasingPlan;
            }
            protected set
            {
                _acquisitionFromAnnualPurchasingPlan = value;
            }
        }

        /// <summary>
        /// True when the base or any of the four child nodes has changed. Every field is
        /// dereferenced, so all of them must have been created, as the constructor does.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _currentStep.IsDirty || _currentRequest.IsDirty || _procedureRequestCancelTermsOfUseBeforePublish.IsDirty || _acquisitionFromAnnualPurchasingPlan.IsDirty;
            }
        }
        #endregion current properties

        #region constructor
        /// <summary>
        /// Stores the nullable arguments, gives the model its node identity, creates and registers
        /// the four children, and attaches the validator last.
        /// </summary>
        public CancelProcedureRequestBeforePublishModelGenerated(CancelProcedureRequestBeforePublishInitActionEnum? initAction, CancelProcedureRequestBeforePublishPerspectiveEnum? initPerspective)
        {
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			
            // initiate component

            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "CancelProcedureRequestBeforePublishModel";
            // Links the identifier back to this model as its owner.
            nodeId.Owner = this;
            this.NodeId = nodeId;

			
            // Each child is created and then added to the tree straight away, so it takes part in
            // the tree that holds the model.
            CurrentStep = new StepMetaDataModelValueNode(); this.AddChildNode(CurrentStep);

            CurrentRequest = new ProcedureRequestModelValueNode(); this.AddChildNode(CurrentRequest);

            ProcedureRequestCancelTermsOfUseBeforePublish = new StringValueNode(); this.AddChildNode(ProcedureRequestCancelTermsOfUseBeforePublish);

            AcquisitionFromAnnualPurchasingPlan = new BooleanValueNode(); this.AddChildNode(AcquisitionFromAnnualPurchasingPlan);

            // This attaches the concrete validator, which adds no rules, so the always-true result
            // from the generated base is what applies.
            base.Validator = new CancelProcedureRequestBeforePublishModelValidator();
			
        }
        #endregion constructor
    }
}
