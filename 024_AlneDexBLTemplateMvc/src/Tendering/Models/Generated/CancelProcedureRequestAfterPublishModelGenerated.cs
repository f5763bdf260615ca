/*
 * Generated bases for the after-publish cancel model. The constructor names the model as a tree
 * node and creates eight child value nodes, covering the current step, the request, the terms
 * text, internal and external comments, and three flags. It registers each child under the model
 * and then attaches the concrete validator. The init action and the perspective come in as
 * nullable values and fall back to Index and Default when read. IsDirty reports a change if the
 * base or any child has changed. The value node, collection and validator bases wire the model
 * into the framework's generic tree types.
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
    public abstract class CancelProcedureRequestAfterPublishModelValidatorGenerated : NodeValidator<CancelProcedureRequestAfterPublishModel>
    {
        /// <summary>
        /// Always returns true; the concrete validator overrides this with the real terms and
        /// comments checks.
        /// </summary>
        protected override bool OnValidate(CancelProcedureRequestAfterPublishModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract class CancelProcedureRequestAfterPublishModelValueNodeGenerated : MVCModelValueNodeBase<CancelProcedureRequestAfterPublishModel>
    {
        public CancelProcedureRequestAfterPublishModelValueNodeGenerated() : base()
        {

        }
        public CancelProcedureRequestAfterPublishModelValueNodeGenerated(CancelProcedureRequestAfterPublishModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class CancelProcedureRequestAfterPublishModelCollectionGenerated : NodeBase<CancelProcedureRequestAfterPublishModel>
    {
    }

    [Serializable]
    public abstract class CancelProcedureRequestAfterPublishModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CancelProcedureRequestAfterPublishModelValueNode, CancelProcedureRequestAfterPublishModel>
    {
    }

    [Serializable]
    public abstract class CancelProcedureRequestAfterPublishModelGenerated : MVCInstanceModelBase
    {
        #region current properties

        /// <summary>
        /// Stays null until it is set or first read; a null value passed to the constructor ends up
        /// here.
        /// </summary>
        private CancelProcedureRequestAfterPublishInitActionEnum? _initAction;
		
        public CancelProcedureRequestAfterPublishInitActionEnum InitAction
        {
            get
            {
                // On the first read of a null value, Index is written into the field, so later
                // reads return the stored Index and HasValue becomes true.
                if (!_initAction.HasValue)
                {
                    _initAction = CancelProcedureRequestAfterPublishInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private CancelProcedureRequestAfterPublishPerspectiveEnum? _enumCurrentPerspective = null;
        public CancelProcedureRequestAfterPublishPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a null perspective is not stored: Default is returned on
                // every read while the field stays null.
                if (_enumCurrentPerspective == null)
                {
                    return CancelProcedureRequestAfterPublishPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// The child node properties below have protected setters, so only this class and its
        /// subclasses can swap a child; every child is created once in the constructor.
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

        private StringValueNode _procedureRequestCancelTermsOfUseAfterPublish;
        public virtual StringValueNode ProcedureRequestCancelTermsOfUseAfterPublish
        {
            get
            {
                return _procedureRequestCancelTermsOfUseAfterPublish;
            }
            protected set
            {
                _procedureRequestCancelTermsOfUseAfterPublish = value;
            }
        }

        private StringValueNode _internalComments;
        public virtual StringValueNode InternalComments
        {
            get
            {
                return _internalComments;
            }
            protected set
            {
                _internalComments = value;
            }
        }

        private StringValueNode _externalComments;
        /// <summary>
        /// The concrete model marks this node as required, and the concrete validator rejects blank
        /// text here.
        /// </summary>
        public virtual StringValueNode ExternalComments
        {
            get
            {
                return _externalComments;
            }
            protected set
            {
                _externalComments = value;
            }
        }

        private BooleanValueNode _acceptedTermsOfUse;
        /// <summary>
        /// The concrete validator treats a null or false value here as terms not accepted.
        /// </summary>
        public virtual BooleanValueNode AcceptedTermsOfUse
        {
            get
            {
                return _acceptedTermsOfUse;
            }
            protected set
            {
                _acceptedTermsOfUse = value;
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

        private BooleanValueNode _draftAmendmentsExist;
        public virtual BooleanValueNode DraftAmendmentsExist
        {
            get
            {
                return _draftAmendmentsExist;
            }
            protected set
            {
                _draftAmendmentsExist = value;
            }
        }

        /// <summary>
        /// True when the base or any of the eight child nodes reports a change. It dereferences
        /// every field, so it relies on the constructor having created them all.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _currentStep.IsDirty || _currentRequest.IsDirty || _procedureRequestCancelTermsOfUseAfterPublish.IsDirty || _internalComments.IsDirty || _externalComments.IsDirty || _acceptedTermsOfUse.IsDirty || _acquisitionFromAnnualPurchasingPlan.IsDirty || _draftAmendmentsExist.IsDirty;
            }
        }
        #endregion current properties

        #region constructor
        /// <summary>
        /// The order matters: the nullable arguments are stored first, then the node identity is
        /// set, then each child is created and added to the tree, and the validator is attached
        /// last, once every node it reads exists.
        /// </summary>
        public CancelProcedureRequestAfterPublishModelGenerated(CancelProcedureRequestAfterPublishInitActionEnum? initAction, CancelProcedureRequestAfterPublishPerspectiveEnum? initPerspective)
        {
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			
            // initiate component

            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "CancelProcedureRequestAfterPublishModel";
            // Points the identifier back at this model, so the node knows which model owns it.
            nodeId.Owner = this;
            this.NodeId = nodeId;

			
            // Each child is assigned and then added as a child node, which puts it in the model's
            // tree; a child that is assigned but not added would sit outside the tree.
            CurrentStep = new StepMetaDataModelValueNode(); this.AddChildNode(CurrentStep);

            CurrentRequest = new ProcedureRequestModelValueNode(); this.AddChildNode(CurrentRequest);

            ProcedureRequestCancelTermsOfUseAfterPublish = new StringValueNode(); this.AddChildNode(ProcedureRequestCancelTermsOfUseAfterPublish);

            InternalComments = new StringValueNode(); this.AddChildNode(InternalComments);

            ExternalComments = new StringValueNode(); this.AddChildNode(ExternalComments);

            AcceptedTermsOfUse = new BooleanValueNode(); this.AddChildNode(AcceptedTermsOfUse);

            AcquisitionFromAnnualPurchasingPlan = new BooleanValueNode(); this.AddChildNode(AcquisitionFromAnnualPurchasingPlan);

            DraftAmendmentsExist = new BooleanValueNode(); this.AddChildNode(DraftAmendmentsExist);

            // This creates the concrete validator, so its terms and comments rules run for this
            // model rather than the generated always-true rule.
            base.Validator = new CancelProcedureRequestAfterPublishModelValidator();
			
        }
        #endregion constructor
    }
}
