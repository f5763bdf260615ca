/*
 * Provides the generated abstract bases for the OpportunityDossierRequestCancelationPopup view
 * model: the model, its validator, a single-model value node, a node collection and a collection
 * value node. The model's constructor stores the optional initial action and perspective, names
 * its node identifier and owns it, then creates two children (a query result set value node and a
 * Boolean node) and attaches them before installing the validator. IsDirty combines the base state
 * with the state of both children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    using System;

    /// <summary>
    /// Models OpportunityDossierRequestCancelationPopup action/view.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierRequestCancelationPopupModelGenerated : MVCInstanceModelBase
    {

        #region -- Fields --

        /// <summary>
        /// Null means no action was given; the getter below stores Index on first read.
        /// </summary>
        private OpportunityDossierRequestCancelationPopupInitActionEnum? _initAction = null;

        /// <summary>
        /// Action behind this model. The action for which the model is created.
        /// </summary>
        public OpportunityDossierRequestCancelationPopupInitActionEnum InitAction
        {
            get
            {
                // Because the default is saved into the field, a model built with a null action
                // reports Index from its first read on, until the setter replaces it.
                if (!this._initAction.HasValue)
                {
                    this._initAction = OpportunityDossierRequestCancelationPopupInitActionEnum.Index;
                }
                return this._initAction.Value;
            }

            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Stays null when no perspective is given; the getter reports Default without storing it.
        /// </summary>
        private OpportunityDossierRequestCancelationPopupPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Enumerator behind this model.
        /// </summary>
        public OpportunityDossierRequestCancelationPopupPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default for as long as the field is null, on every read.
                if (!this._enumCurrentPerspective.HasValue)
                    return OpportunityDossierRequestCancelationPopupPerspectiveEnum.Default;

                return this._enumCurrentPerspective.Value;
            }

            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        #endregion


        #region -- Child Models --

                    /// <summary>
                    /// CancelationReason.
                    /// </summary>
                    private GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNode _cancelationReason;

                    /// <summary>
                    /// CancelationReason.
                    /// </summary>
                    public virtual GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNode CancelationReason
                    {
                        get { return this._cancelationReason; }

                        // Swapping the node here does not attach the new one as a child; only the
                        // constructor calls AddChildNode.
                        protected set { this._cancelationReason = value; }
                    }

                    /// <summary>
                    /// HasAccessToContractNotice.
                    /// </summary>
                    private BooleanValueNode _hasAccessToContractNotice;

                    /// <summary>
                    /// HasAccessToContractNotice.
                    /// </summary>
                    public virtual BooleanValueNode HasAccessToContractNotice
                    {
                        get { return this._hasAccessToContractNotice; }

                        protected set { this._hasAccessToContractNotice = value; }
                    }



        #endregion -- Child Models --


        #region -- Dirty Marker --

        /// <summary>
        /// Gets a method indicating that the current model instance must be marked as dirty
        /// that is, its value was changed, or any of its children's values where changed.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                // A child that is null is treated as clean. The check stops at the first dirty
                // node, so a new child needs its own term here.
                return base.IsDirty
                    || (this._cancelationReason != null && this._cancelationReason.IsDirty)
                    || (this._hasAccessToContractNotice != null && this._hasAccessToContractNotice.IsDirty)
                     ;
            }
        }
        #endregion

        #region -- CTOR --

        /// <summary>
        /// Constructor.
        /// </summary>
        public OpportunityDossierRequestCancelationPopupModelGenerated(OpportunityDossierRequestCancelationPopupInitActionEnum? initAction, OpportunityDossierRequestCancelationPopupPerspectiveEnum? initPerspective)
        {

            // Null values are kept as they are and resolved lazily by the two getters.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            // The node identifier is named with the model's type name and owned by this instance,
            // and it is assigned before any child is attached.
            NodeIdentifier nid = new NodeIdentifier();
            nid.Name = "OpportunityDossierRequestCancelationPopupModel";
            nid.Owner = this;

            this.NodeId = nid;

                // Assigned through the virtual property, so an override in a derived class runs
                // before that class's constructor body.
                CancelationReason = new GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNode();
                this.AddChildNode(CancelationReason);

                // Starts as a new BooleanValueNode, and no value is set on it here.
                HasAccessToContractNotice = new BooleanValueNode();
                this.AddChildNode(HasAccessToContractNotice);


            // Set last, after both children are attached.
            base.Validator = new OpportunityDossierRequestCancelationPopupModelValidator();
        }

        #endregion

    }

    /// <summary>
    /// Validator.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierRequestCancelationPopupModelValidatorGenerated : NodeValidator<OpportunityDossierRequestCancelationPopupModel>
    {
        #region -- Validate --

        /// <summary>
        /// Validates the node.
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(OpportunityDossierRequestCancelationPopupModel node)
        {
            // The node argument is ignored, so every node passes, including null.
            bool isValid = true;

            return isValid;
        }

        #endregion

        #region -- CTOR --

        #endregion
    }

    /// <summary>
    /// Node Value Class for models.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierRequestCancelationPopupModelValueNodeGenerated
        : MVCModelValueNodeBase<OpportunityDossierRequestCancelationPopupModel>
    {
        #region -- Constructors --

        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunityDossierRequestCancelationPopupModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructor accepting a value of type OpportunityDossierRequestCancelationPopupModel.
        /// </summary>
        /// <param name="value">The model to set as this instance value.</param>
        public OpportunityDossierRequestCancelationPopupModelValueNodeGenerated(OpportunityDossierRequestCancelationPopupModel value)
            : base(value) { }

        #endregion
    }

    /// <summary>
    /// Node Collection of models.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierRequestCancelationPopupModelCollectionGenerated : NodeBase<OpportunityDossierRequestCancelationPopupModel>
    {
        #region -- Constructors --
        #endregion
    }

    /// <summary>
    /// Node Collection Node Valuefor models.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierRequestCancelationPopupModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunityDossierRequestCancelationPopupModelValueNode, OpportunityDossierRequestCancelationPopupModel>
    {
        #region -- Constructors --
        #endregion
    }
}
