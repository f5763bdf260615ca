/*
 * Builds an abstract detail model node whose children are one query-result item, a document
 * collection, an envelope collection and two string nodes, plus the abstract bases for its
 * validator, its single-value node, its collection and its collection of value nodes. The
 * constructor stores the nullable init action and perspective as given, creates each child,
 * registers it through AddChildNode and then attaches the concrete validator. The two enum
 * properties turn a missing value into a default only when they are read. IsDirty reports a change
 * if the base node or any of the five children reports one, so it depends on every child having
 * been created by the constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Contracts;
using AlneDex.Mvc;
using AlneDex.Services;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region BiddersRepliesListItemsDetailModelGenerated

    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelGenerated model.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class BiddersRepliesListItemsDetailModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        #region Fields

        /// <summary>
        /// Stays null when the constructor receives null, until the InitAction getter replaces it
        /// with Index on first read.
        /// </summary>
        private System.Nullable<BiddersRepliesListItemsDetailInitActionEnum> _initAction;
        /// <summary>
        /// Null means no perspective was chosen; the CurrentPerspective getter maps that to Default
        /// on every read without storing it.
        /// </summary>
        private System.Nullable<BiddersRepliesListItemsDetailPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<BiddersRepliesListItemsDetailPerspectiveEnum>);
        /// <summary>
        /// Holds the CurrentBiddersRepliesListItem child node field.
        /// </summary>
        private AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode _currentBiddersRepliesListItem;
        /// <summary>
        /// Holds the ReplyDocuments child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _replyDocuments;
        /// <summary>
        /// Holds the ItemEnvelopes child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.EnvelopeModelValueNodeCollectionValueNode _itemEnvelopes;
        /// <summary>
        /// Holds the ProcessCodeBuyer child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processCodeBuyer;
        /// <summary>
        /// Holds the ProcessCodeSupplier child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _processCodeSupplier;

        #endregion

        #region ScaffoldingProperties

        #region Actions and Perspectives

        /// <summary>
        /// Gets or sets the InitAction
        /// </summary>
        public BiddersRepliesListItemsDetailInitActionEnum InitAction
        {
            get
            {
                // A missing action is written back into the field, so after the first read
                // HasValue is true and the default becomes the stored state.
                if (!this._initAction.HasValue)
                {
                    // Example: constructed with (null, null), the first read of InitAction stores
                    // Index and returns it, and every later read takes the HasValue path.
                    this._initAction = BiddersRepliesListItemsDetailInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set
            {
                // Assigning through this setter always gives the field a value, so the Index
                // default no longer applies afterward.
                this._initAction = value;
            }
        }

        /// <summary>
        /// Gets or sets the CurrentPerspective
        /// </summary>
        public BiddersRepliesListItemsDetailPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, this branch returns Default without assigning the field, so
                // _enumCurrentPerspective remains null until the setter is used.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    // Example: constructed with a null perspective, each read returns Default and
                    // the field stays null.
                    return BiddersRepliesListItemsDetailPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets the CurrentBiddersRepliesListItem child node.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode CurrentBiddersRepliesListItem
        {
            get
            {
                return this._currentBiddersRepliesListItem;
            }
            // Protected so that only this class and derived models can swap the child node; the
            // constructor uses this setter before registering the node.
            protected set
            {
                this._currentBiddersRepliesListItem = value;
            }
        }
        /// <summary>
        /// Gets the ReplyDocuments child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode ReplyDocuments
        {
            get
            {
                return this._replyDocuments;
            }
            // Replacing this node after construction changes the field only; registration happened
            // once, on the instance created in the constructor.
            protected set
            {
                this._replyDocuments = value;
            }
        }
        /// <summary>
        /// Gets the ItemEnvelopes child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.EnvelopeModelValueNodeCollectionValueNode ItemEnvelopes
        {
            get
            {
                return this._itemEnvelopes;
            }
            // The envelope collection lives in a different library namespace from the document
            // collection, but it is wired into the model the same way.
            protected set
            {
                this._itemEnvelopes = value;
            }
        }
        /// <summary>
        /// Gets the ProcessCodeBuyer child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessCodeBuyer
        {
            get
            {
                return this._processCodeBuyer;
            }
            // Assigning null here would make the IsDirty getter throw, because it reads IsDirty on
            // this field directly.
            protected set
            {
                this._processCodeBuyer = value;
            }
        }
        /// <summary>
        /// Gets the ProcessCodeSupplier child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }
            // Same rule as the other protected setters: the value must not be null once IsDirty
            // can be read.
            protected set
            {
                this._processCodeSupplier = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the node is dirty or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR stops at the first dirty node, checking the base first and then
                // the children in declaration order; with no changes anywhere the result is false
                // after all six checks.
                return base.IsDirty
                    || this._currentBiddersRepliesListItem.IsDirty
                    || this._replyDocuments.IsDirty
                    || this._itemEnvelopes.IsDirty
                    || this._processCodeBuyer.IsDirty
                    || this._processCodeSupplier.IsDirty;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the BiddersRepliesListItemsDetailModelGenerated class.
        /// </summary>
        /// <param name="initAction">Initial init action value.</param>
        /// <param name="initPerspective">Initial perspective value.</param>
        public BiddersRepliesListItemsDetailModelGenerated(System.Nullable<BiddersRepliesListItemsDetailInitActionEnum> initAction, System.Nullable<BiddersRepliesListItemsDetailPerspectiveEnum> initPerspective) : base()
        {
            // Stored as passed, nulls included, so the default values are decided by the property
            // getters rather than here.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier gets a fixed name and points back to this instance as its owner; it
            // is set before any child is added.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "BiddersRepliesListItemsDetailModel", Owner = this };
            // Each child is assigned through its property before AddChildNode reads that property,
            // so the registered node is the one just created and never null.
            this.CurrentBiddersRepliesListItem = new AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode();
            this.AddChildNode(this.CurrentBiddersRepliesListItem);
            // The document collection starts as a new, separately created node for every model
            // instance.
            this.ReplyDocuments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ReplyDocuments);
            // Created and registered like the others, which keeps the field non-null for the
            // IsDirty getter.
            this.ItemEnvelopes = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.EnvelopeModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ItemEnvelopes);
            // Both string nodes are separate instances, so changes to one do not mark the other
            // dirty.
            this.ProcessCodeBuyer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcessCodeBuyer);
            this.ProcessCodeSupplier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcessCodeSupplier);
            // The validator is set last, after every child exists, and it is the concrete
            // BiddersRepliesListItemsDetailModelValidator rather than this file's abstract base.
            this.Validator = new BiddersRepliesListItemsDetailModelValidator();
        }
    }

    #endregion

    #region BiddersRepliesListItemsDetailModelValidatorGenerated

    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelValidatorGenerated model validator.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class BiddersRepliesListItemsDetailModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BiddersRepliesListItemsDetailModel>
    {
        /// <summary>
        /// Performs node model validation.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns><b>true</b> if the node is valid, otherwise <b>false</b>.</returns>
        protected override bool OnValidate(BiddersRepliesListItemsDetailModel node)
        {
            // The flag starts true and nothing in this method changes it, so every node passes
            // this validation.
            var result = true;

            // Returning true for any node means this validator adds no constraint beyond what the
            // base NodeValidator applies.
            return result;
        }
    }

    #endregion

    #region BiddersRepliesListItemsDetailModelValueNodeGenerated

    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelValueNodeGenerated model value node.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class BiddersRepliesListItemsDetailModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BiddersRepliesListItemsDetailModel>
    {
        /// <summary>
        /// Initializes a new instance of the BiddersRepliesListItemsDetailModelValueNodeGenerated class.
        /// </summary>
        public BiddersRepliesListItemsDetailModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Initializes a new instance of the BiddersRepliesListItemsDetailModelValueNodeGenerated class.
        /// </summary>
        /// <param name="value">The value to intialize with.</param>
        public BiddersRepliesListItemsDetailModelValueNodeGenerated(BiddersRepliesListItemsDetailModel value) : base(value) { }
    }

    #endregion

    #region BiddersRepliesListItemsDetailModelCollectionGenerated

    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelCollectionGenerated model collection.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class BiddersRepliesListItemsDetailModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BiddersRepliesListItemsDetailModel>
    {
    }

    #endregion

    #region BiddersRepliesListItemsDetailModelValueNodeCollectionValueNodeGenerated

    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelValueNodeCollectionValueNodeGenerated model value node collection value node.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class BiddersRepliesListItemsDetailModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<BiddersRepliesListItemsDetailModelValueNode, BiddersRepliesListItemsDetailModel>
    {
    }

    #endregion
}
