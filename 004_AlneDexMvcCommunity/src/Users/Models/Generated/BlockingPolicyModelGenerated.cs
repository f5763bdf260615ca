using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// A <see cref="NodeBase{TNodeValue}"/> class representing the node for the BlockingPolicyModel
	///
	/// <summary>
	[Serializable]
	public abstract class BlockingPolicyModelGenerated : MVCEntityModelBase
	{
	  #region Property members

        /// <summary>
        /// Every property is a value node rather than a plain value. This lets the model track
        /// dirtiness and validation per field, and the setters are protected so the nodes built in
        /// the constructor are not replaced from outside.
        /// </summary>
        private StringValueNode _name;
        ///<summary>
        /// The <see cref="StringValueNode"/> value node representing the data for the Name property
        ///</summary>
        public virtual StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }

        private Int32ValueNode _blockingPeriod;
        ///<summary>
        /// The <see cref="Int32ValueNode"/> value node representing the data for the BlockingPeriod property
        ///</summary>
        public virtual Int32ValueNode BlockingPeriod
        {
            get { return this._blockingPeriod; }
            protected set { this._blockingPeriod = value; }
        }

        private BlockingPeriodValueNode _blockingPeriodType;
        ///<summary>
        /// The <see cref="BlockingPeriodValueNode"/> value node representing the data for the BlockingPeriodType property
        ///</summary>
        public virtual BlockingPeriodValueNode BlockingPeriodType
        {
            get { return this._blockingPeriodType; }
            protected set { this._blockingPeriodType = value; }
        }

        private AggregationListValueNode _companiesIds;
        ///<summary>
        /// The <see cref="AggregationListValueNode"/> value node representing the data for the CompaniesIds property
        ///</summary>
        public virtual AggregationListValueNode CompaniesIds
        {
            get { return this._companiesIds; }
            protected set { this._companiesIds = value; }
        }

        private StringValueNode _emailToUnblockUser;
        ///<summary>
        /// The <see cref="StringValueNode"/> value node representing the data for the EmailToUnblockUser property
        ///</summary>
        public virtual StringValueNode EmailToUnblockUser
        {
            get { return this._emailToUnblockUser; }
            protected set { this._emailToUnblockUser = value; }
        }

        private DateTimeValueNode _activationDate;
        ///<summary>
        /// The <see cref="DateTimeValueNode"/> value node representing the data for the ActivationDate property
        ///</summary>
        public virtual DateTimeValueNode ActivationDate
        {
            get { return this._activationDate; }
            protected set { this._activationDate = value; }
        }

        private DateTimeValueNode _deactivationDate;
        ///<summary>
        /// The <see cref="DateTimeValueNode"/> value node representing the data for the DeactivationDate property
        ///</summary>
        public virtual DateTimeValueNode DeactivationDate
        {
            get { return this._deactivationDate; }
            protected set { this._deactivationDate = value; }
        }

        private BaseStateValueNode _activationState;
        ///<summary>
        /// The <see cref="BaseStateValueNode"/> value node representing the data for the ActivationState property
        ///</summary>
        public virtual BaseStateValueNode ActivationState
        {
            get { return this._activationState; }
            protected set { this._activationState = value; }
        }

        private StringValueNode _code;
        ///<summary>
        /// The <see cref="StringValueNode"/> value node representing the data for the Code property
        ///</summary>
        public virtual StringValueNode Code
        {
            get { return this._code; }
            protected set { this._code = value; }
        }

        #endregion Property members

        #region Properties

        /// <summary>
        /// Gets a value indicating if the node is dirty (if it's value has changed when compared to the underlying node value)
        /// </summary>
        /// <returns></returns>
        public override bool IsDirty
        {
            // The model counts as dirty if any field node changed. A new field node must be added
            // to this chain, or edits to it will not mark the model dirty.
            get { return base.IsDirty || this.Name.IsDirty || this.BlockingPeriod.IsDirty || this.BlockingPeriodType.IsDirty || this.CompaniesIds.IsDirty || this.EmailToUnblockUser.IsDirty || this.ActivationDate.IsDirty || this.DeactivationDate.IsDirty || this.ActivationState.IsDirty || this.Code.IsDirty;}
        }

        #endregion Properties

		#region Constructors

	    /// <summary>
		/// Default Constructor
		/// </summary>
		public BlockingPolicyModelGenerated()
			: base()
		{
            // Each node is created and registered as a child. Without AddChildNode a field would
            // not be part of the node tree that the base class walks.
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.BlockingPeriod = new Int32ValueNode();
            this.AddChildNode(this.BlockingPeriod);
            this.BlockingPeriodType = new BlockingPeriodValueNode();
            this.AddChildNode(this.BlockingPeriodType);
            this.CompaniesIds = new AggregationListValueNode();
            this.AddChildNode(this.CompaniesIds);
            this.EmailToUnblockUser = new StringValueNode();
            this.AddChildNode(this.EmailToUnblockUser);
            this.ActivationDate = new DateTimeValueNode();
            this.AddChildNode(this.ActivationDate);
            this.DeactivationDate = new DateTimeValueNode();
            this.AddChildNode(this.DeactivationDate);
            this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);

			// Each instance gets its own validator, which is the derived
			// BlockingPolicyModelValidator, so the required-field rules always apply.
			this.Validator = new BlockingPolicyModelValidator();
		}

        /// <summary>
        /// Deep clones the current model and returns the clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Deep clones the current model and returns the clone
        /// </summary>
        /// <returns></returns>
        public virtual BlockingPolicyModel Clone(bool markAsNew)
        {
            // Field-by-field copy into a new derived model. Any field added to the model must also
            // be copied here, or clones will silently lose it.
            BlockingPolicyModel newModel = new BlockingPolicyModel();
            newModel.Name.Value = this.Name.Value;
            newModel.BlockingPeriod.Value = this.BlockingPeriod.Value;
            newModel.BlockingPeriodType.Value = this.BlockingPeriodType.Value;
            // CompaniesIds is rebuilt only when it has at least one entry, so an empty or unset
            // list leaves the clone's node at its default.
            if (this.CompaniesIds.HasValue && this.CompaniesIds.Value.ChildNodesCount > 0)
            {
                newModel.CompaniesIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode value in this.CompaniesIds.Value)
                {
                    // Adds a new Int64ValueNode holding each value, so the clone's company entries
                    // are independent of the source.
                    newModel.CompaniesIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = value.Value });
                }
            }
            newModel.EmailToUnblockUser.Value = this.EmailToUnblockUser.Value;
            newModel.ActivationDate.Value = this.ActivationDate.Value;
            newModel.DeactivationDate.Value = this.DeactivationDate.Value;
            // The Id is copied first so that a plain clone keeps the identity of the source and
            // would be saved as an update.
            newModel.Id.Value = this.Id.Value;
            newModel.ActivationState.Value = this.ActivationState.Value;
            newModel.Code.Value = this.Code.Value;
            // markAsNew turns the copy into an unsaved entity. It is flagged new and given a
            // random Id, so Persist takes the create path and the copy never collides with the
            // source's Id.
            if (markAsNew)
            {
                newModel.MarkNew();
                newModel.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return newModel;
        }

        #endregion Constructors
	}

	/// <summary>
	/// A validator class for the <see cref="BlockingPolicyModel"/>
	///
	/// <summary>
	[Serializable]
	public abstract class BlockingPolicyModelValidatorGenerated : NodeValidator<BlockingPolicyModel>
	{
		/// <summary>
		/// Validates the specified node
		/// <summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override bool OnValidate(BlockingPolicyModel node)
		{
			bool result = true;

			// The format check runs only when the validation context allows this node and its
			// "ValidateOnlyIfFilled" rule, and only when a value is present. An unset e-mail is
			// left to the required check in the derived validator.
			if (NodeValidationContext.ShouldValidateNode(node.EmailToUnblockUser) && NodeValidationContext.ShouldValidateNodeRule(node.EmailToUnblockUser, "ValidateOnlyIfFilled") && node.EmailToUnblockUser.HasValue && !System.Text.RegularExpressions.Regex.IsMatch(node.EmailToUnblockUser.Value ?? string.Empty, Fenlalio.CommonLibrary.Helpers.RegexExpressions.Email))
			{
				result = false;
				// The message is added directly to the e-mail node, which is how this error is
				// tied to that field.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.EmailToUnblockUser, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.VALIDATION_FAILED_INCORRECT_EMAIL, "Fix this node.EmailToUnblockUser");
			}

			return result;
		}
	}


    /// <summary>
    /// An implementation of the BlockingPolicyModelValueNode
    /// </summary>
    [Serializable]
    public abstract class BlockingPolicyModelValueNodeGenerated : MVCEntityModelValueNodeBase<BlockingPolicyModel>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public BlockingPolicyModelValueNodeGenerated()
            : base()
        {

        }

        /// <summary>
        /// Constructor which sets the passed value for the node
        /// <summary>
        /// <param name="value"></param>
        public BlockingPolicyModelValueNodeGenerated(BlockingPolicyModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// A <see cref="NodeBase{TNodeValue}"/> implementation of the <see cref="BlockingPolicyModel"/> collection.
    /// </summary>
    [Serializable]
    public abstract class BlockingPolicyModelCollectionGenerated : NodeBase<BlockingPolicyModel>
    {

    }

    /// <summary>
    /// A collection value node of <see cref="BlockingPolicyModelValueNode"/> items.
    /// </summary>
    [Serializable]
    public abstract class BlockingPolicyModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BlockingPolicyModelValueNode, BlockingPolicyModel>
    {

    }
}
