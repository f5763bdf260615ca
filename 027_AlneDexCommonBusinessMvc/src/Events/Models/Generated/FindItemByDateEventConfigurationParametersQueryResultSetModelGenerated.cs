namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelGenerated.
    /// </summary>
    [Serializable()]
    public abstract class FindItemByDateEventConfigurationParametersQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Field for property FoundItem
        /// </summary>
        private BooleanValueNode _foundItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindItemByDateEventConfigurationParametersQueryResultSetModelGenerated"/> class.
        /// </summary>
        public FindItemByDateEventConfigurationParametersQueryResultSetModelGenerated()
        {
            // The node must exist before IsDirty is read, since IsDirty dereferences the field
            // directly.
            FoundItem = new BooleanValueNode();
            AddChildNode(FoundItem);

            // The validator is created after the child node so the model is complete when
            // validation can first run.
            Validator = new FindItemByDateEventConfigurationParametersQueryResultSetModelValidator();
        }

        /// <summary>
        /// Gets or sets the property FoundItem.
        /// </summary>
        public virtual BooleanValueNode FoundItem
        {
            get
            {
                return _foundItem;
            }

            // Only this class or a subclass can replace the node; a replacement would not be the
            // instance registered through AddChildNode.
            protected set
            {
                _foundItem = value;
            }
        }

        /// <summary>
        /// Gets the IsDirty will determine if any underlying values have been changed.
        /// </summary>
        /// <value>
        /// The is dirty.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // The model is dirty when the base reports a change or the FoundItem node has
                // changed; a newly added field must be listed here too.
                return base.IsDirty ||
                       _foundItem.IsDirty;
            }
        }
    }

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelValidatorGenerated.
    /// </summary>
    [Serializable()]
    public abstract class FindItemByDateEventConfigurationParametersQueryResultSetModelValidatorGenerated : NodeValidator<FindItemByDateEventConfigurationParametersQueryResultSetModel>
    {
        /// <summary>
        /// Determines whether the specified node is valid.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        ///   <c>true</c> if the specified node is valid; otherwise, <c>false</c>.
        /// </returns>
        protected override bool OnValidate(FindItemByDateEventConfigurationParametersQueryResultSetModel node)
        {
            // Validation always succeeds because no rule on FoundItem is applied.
            bool isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeGenerated.
    /// </summary>
    [Serializable()]
    public abstract class FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<FindItemByDateEventConfigurationParametersQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        public FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeGenerated(FindItemByDateEventConfigurationParametersQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelCollectionGenerated.
    /// </summary>
    [Serializable()]
    public abstract class FindItemByDateEventConfigurationParametersQueryResultSetModelCollectionGenerated: NodeBase<FindItemByDateEventConfigurationParametersQueryResultSetModel>
    {
    }
    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeCollectionValueNodeGenerated.
    /// </summary>
    [Serializable()]
    public abstract class FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode, FindItemByDateEventConfigurationParametersQueryResultSetModel>
    {
    }
}
