using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{		
    /// <summary>
    /// Generated abstract class for <see cref="TimestampBalanceResultModel"/>.
    /// </summary>
    [Serializable]
    public abstract class TimestampBalanceResultModelGenerated : MVCEntityModelBase
    {
        #region fields

        private BooleanValueNode _canExecuteAction;

        private StringValueNode _tSAProviderName;

        private StringValueNode _providerName;

        private Int32ValueNode _timestampsNecessary;

        private Int32ValueNode _timestampsOwned;

        private StringValueNode _message;

        private TimestampBalanceResultTypeValueNode _resultType;

        #endregion

        #region properties        

        /// <summary> 
        /// Gets the <see cref="BooleanValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual BooleanValueNode CanExecuteAction
        {
            get
            {
                return this._canExecuteAction;
            }
            protected set
            {
                this._canExecuteAction = value;
            }
        }
		
        /// <summary> 
        /// Gets the <see cref="StringValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual StringValueNode TSAProviderName
        {
            get
            {
                return this._tSAProviderName;
            }
            protected set
            {
                this._tSAProviderName = value;
            }
        }
		
        /// <summary> 
        /// Gets the <see cref="StringValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual StringValueNode ProviderName
        {
            get
            {
                return this._providerName;
            }
            protected set
            {
                this._providerName = value;
            }
        }
		
        /// <summary> 
        /// Gets the <see cref="Int32ValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual Int32ValueNode TimestampsNecessary
        {
            get
            {
                return this._timestampsNecessary;
            }
            protected set
            {
                this._timestampsNecessary = value;
            }
        }
		
        /// <summary> 
        /// Gets the <see cref="Int32ValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual Int32ValueNode TimestampsOwned
        {
            get
            {
                return this._timestampsOwned;
            }
            protected set
            {
                this._timestampsOwned = value;
            }
        }
		
        /// <summary> 
        /// Gets the <see cref="StringValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual StringValueNode Message
        {
            get
            {
                return this._message;
            }
            protected set
            {
                this._message = value;
            }
        }
		
        /// <summary> 
        /// Gets the <see cref="TimestampBalanceResultTypeValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual TimestampBalanceResultTypeValueNode ResultType
        {
            get
            {
                return this._resultType;
            }
            protected set
            {
                this._resultType = value;
            }
        }


        /// <summary>
        /// (non-Hidden)
        /// Gets <see cref="IsDirty"/> state. 
        /// </summary>
        /// <remarks>
        /// Indicates whether this node (value accessor) is <see cref="NodeBase.IsDirty"/>.
        /// </remarks>
        public override bool IsDirty
        {
            get
            {
                // Every child node is created in the constructor, so none of these fields is null
                // here. A change to any single child marks the whole model dirty, and the model's
                // own base state counts as well.
                return base.IsDirty || this._canExecuteAction.IsDirty || this._tSAProviderName.IsDirty || this._providerName.IsDirty || this._timestampsNecessary.IsDirty || this._timestampsOwned.IsDirty || this._message.IsDirty || this._resultType.IsDirty;
            }
        }

        #endregion

        #region ctor

        /// <summary>
        /// Instantiates new <see cref="TimestampBalanceResultModelGenerated"/>.
        /// </summary>
        public TimestampBalanceResultModelGenerated()
            : base()
        {
            // Each child node is created and then registered with AddChildNode. A child left
            // unregistered would still be reachable through its property, but the base tree would
            // not see it as a child. It would also still throw here in IsDirty if its field were
            // left null.
            this.CanExecuteAction = new BooleanValueNode();
            AddChildNode(this.CanExecuteAction);
            this.TSAProviderName = new StringValueNode();
            AddChildNode(this.TSAProviderName);
            this.ProviderName = new StringValueNode();
            AddChildNode(this.ProviderName);
            this.TimestampsNecessary = new Int32ValueNode();
            AddChildNode(this.TimestampsNecessary);
            this.TimestampsOwned = new Int32ValueNode();
            AddChildNode(this.TimestampsOwned);
            this.Message = new StringValueNode();
            AddChildNode(this.Message);
            this.ResultType = new TimestampBalanceResultTypeValueNode();
            AddChildNode(this.ResultType);

            // The validator is attached only after all children exist, so it never runs against a
            // partly built model.
            Validator = new TimestampBalanceResultModelValidator();

        }
        #endregion

        #region operator
        /// <summary>
        /// Clone current instance.
        /// </summary>
        /// <returns>New cloned instance.</returns>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Clone current instance.
        /// </summary>
        /// <returns>New cloned instance.</returns>
        public virtual TimestampBalanceResultModel Clone(bool markAsNew)
        {
			// The clone copies the value of each child node into fresh nodes rather than sharing
			// them, so editing the clone leaves this instance untouched.
			TimestampBalanceResultModel clone = new TimestampBalanceResultModel();
			clone.CanExecuteAction.Value = this.CanExecuteAction.Value;
			clone.TSAProviderName.Value = this.TSAProviderName.Value;
			clone.ProviderName.Value = this.ProviderName.Value;
			clone.TimestampsNecessary.Value = this.TimestampsNecessary.Value;
			clone.TimestampsOwned.Value = this.TimestampsOwned.Value;
			clone.Message.Value = this.Message.Value;
			clone.ResultType.Value = this.ResultType.Value;
			// By default the clone keeps the same Id, so both copies stand for the same entity.
			clone.Id.Value = this.Id.Value;

            // With markAsNew the Id copied above is replaced by a random one, so the copy is
            // treated as a separate new entity.
            if (markAsNew)
            {
                clone.MarkNew();
                    // The whole Id node is replaced here rather than just its value. This happens
                    // after MarkNew, so whatever MarkNew does to the old Id node does not carry
                    // over.
                    clone.Id = GenerateRandomId();
            }

            return clone;
        }

        #endregion
    }
		
    /// <summary>
    /// Validator for <see cref="TimestampBalanceResultModel"/>.
    /// Provides validation methods for every validatable member.
    /// </summary>
    [Serializable]
    public abstract class TimestampBalanceResultModelValidatorGenerated : NodeValidator<TimestampBalanceResultModel>
    {
        #region overrides

        /// <summary>
        /// Method for validating node.
        /// </summary>
        /// <param name="node">Node being validated.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override bool OnValidate(TimestampBalanceResultModel node)
        {
            // No member rule is enforced here, so every model passes this step. Any checks belong
            // in the concrete validator.
            bool isValid = true;

            return isValid;
        }

        #endregion
    }

    /// <summary>
    /// Value node container for <see cref="TimestampBalanceResultModel"/>.
    /// </summary>
    [Serializable]
    public abstract class TimestampBalanceResultModelValueNodeGenerated : MVCEntityModelValueNodeBase<TimestampBalanceResultModel>
    {
        #region ctor

        /// <summary>
        /// Instantiates new instance of <see cref="TimestampBalanceResultModelValueNode"/>. 
        /// </summary>
        public TimestampBalanceResultModelValueNodeGenerated()
            : base()
        {

        }

        /// <summary>
        /// Instantiates new instance of <see cref="TimestampBalanceResultModelValueNode"/> with value.
        /// </summary> 
        /// <param name="value">Value to set in TimestampBalanceResultModelValueNode. </param>
        public TimestampBalanceResultModelValueNodeGenerated(TimestampBalanceResultModel value)
            : base(value)
        {

        }

        #endregion
    }

    /// <summary>
    /// Collection class for <see cref="TimestampBalanceResultModel"/>.
    /// Provides methods for easier access and manipulation of <see cref="TimestampBalanceResultModel"/>.
    /// </summary>
    [Serializable]
    public abstract class TimestampBalanceResultModelCollectionGenerated : NodeBase<TimestampBalanceResultModel>
    { 
    }

    /// <summary>
    /// Collection class of ModelValueNode for <see cref="TimestampBalanceResultModelValueNode"/>.
    /// </summary>
    [Serializable]
    public abstract class TimestampBalanceResultModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TimestampBalanceResultModelValueNode, TimestampBalanceResultModel>
    { 
    }
}
