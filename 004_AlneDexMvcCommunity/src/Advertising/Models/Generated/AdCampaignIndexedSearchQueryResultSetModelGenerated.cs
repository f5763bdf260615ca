/*
 * Generated base for one result row of the indexed campaign search, holding id, name, target type,
 * start and end date, activation state and owner name as typed value nodes. The constructor
 * creates each node, attaches it as a child of the row and then installs the row validator, so all
 * seven fields are set once it returns. IsDirty combines the base flag with each child's flag, and
 * the generated validator accepts every row. The value-node and collection wrappers at the end let
 * rows sit inside other models, such as the bulk-action model's MatchingResult list.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.CommonDataModel.Common;
using AlneDex.Community.Contracts.Entities;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract partial class AdCampaignIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing fields for the child nodes; each is assigned in the constructor and can only be
        /// replaced through the protected setters.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _name;
        private AdCampaignTargetTypeValueNode _target;
        private DateTimeValueNode _startDate;
        private DateTimeValueNode _endDate;
        /// <summary>
        /// The explicit null is overwritten in the constructor like every other field.
        /// </summary>
        private ActivationStateLovValueNode _activationState = null;
        private StringValueNode _ownerName;

        /// <summary>
        /// The setter is protected, so outside code can reach the node and change its contents but
        /// cannot swap the node itself.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return this._id; }
            protected set
            {
                this._id = value;
            }
        }

        public virtual StringValueNode Name
        {
            get { return this._name; }
            protected set
            {
                this._name = value;
            }
        }

        public virtual AdCampaignTargetTypeValueNode Target
        {
            get { return this._target; }
            protected set
            {
                this._target = value;
            }
        }

        public virtual DateTimeValueNode StartDate
        {
            get { return this._startDate; }
            protected set
            {
                this._startDate = value;
            }
        }

        public virtual DateTimeValueNode EndDate
        {
            get { return this._endDate; }
            protected set
            {
                this._endDate = value;
            }
        }

        public virtual ActivationStateLovValueNode ActivationState
        {
            get { return this._activationState; }
            protected set
            {
                this._activationState = value;
            }
        }

        public virtual StringValueNode OwnerName
        {
            get { return this._ownerName; }
            protected set
            {
                this._ownerName = value;
            }
        }

        /// <summary>
        /// True when the base or any of the seven child nodes reports a change; the || chain stops
        /// at the first dirty one. Each field must be non-null here, so setting one to null through
        /// a protected setter makes this getter throw NullReferenceException.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._id.IsDirty
                    || this._name.IsDirty
                    || this._target.IsDirty
                    || this._startDate.IsDirty
                    || this._endDate.IsDirty
                    || this._activationState.IsDirty
                    || this._ownerName.IsDirty;
            }
        }

		#region Constructor

        /// <summary>
        /// Each node is created and passed to AddChildNode right away, so the property and the
        /// child list hold the same instance; the validator is assigned only after all seven
        /// children exist.
        /// </summary>
        public AdCampaignIndexedSearchQueryResultSetModelGenerated()
            : base()
        {
            this.Id = new Int64ValueNode();

            this.AddChildNode(this.Id);

            this.Name = new StringValueNode();

            this.AddChildNode(this.Name);

            this.Target = new AdCampaignTargetTypeValueNode();

            this.AddChildNode(this.Target);

            this.StartDate = new DateTimeValueNode();

            this.AddChildNode(this.StartDate);

            this.EndDate = new DateTimeValueNode();

            this.AddChildNode(this.EndDate);

            this.ActivationState = new ActivationStateLovValueNode();

            this.AddChildNode(this.ActivationState);

            this.OwnerName = new StringValueNode();

            this.AddChildNode(this.OwnerName);

            // The concrete validator declared in the other file adds nothing, so the OnValidate
            // below gives the result.
            this.Validator = new AdCampaignIndexedSearchQueryResultSetModelValidator();
        }

		#endregion

    }

    [Serializable]
    public abstract partial class AdCampaignIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// No checks: isValid starts true and is returned unchanged, so every row passes unless a
        /// derived validator overrides this method.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract partial class AdCampaignIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Forwards the optional wrapped row model to MVCModelValueNodeBase unchanged.
        /// </summary>
        public AdCampaignIndexedSearchQueryResultSetModelValueNodeGenerated() : base() { }
        public AdCampaignIndexedSearchQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public abstract partial class AdCampaignIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract partial class AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdCampaignIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryResultSetModel>
    {
    }
}
