namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Defines the class GetCatalogParametersQueryParametersModelGenerated.
    /// </summary>
    [Serializable()]
    public abstract class GetCatalogParametersQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Field for property CatalogUID
        /// </summary>
        private StringValueNode _catalogUID;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCatalogParametersQueryParametersModelGenerated"/> class.
        /// </summary>
        public GetCatalogParametersQueryParametersModelGenerated()
        {
            // The node must be created here, because IsDirty reads the field with no null check.
            CatalogUID = new StringValueNode();
            AddChildNode(CatalogUID);

            // Set after the child is registered; the concrete validator is the partial class,
            // where any rule on CatalogUID would go.
            Validator = new GetCatalogParametersQueryParametersModelValidator();
        }

        /// <summary>
        /// Gets or sets the property CatalogUID.
        /// </summary>
        public virtual StringValueNode CatalogUID
        {
            get
            {
                return _catalogUID;
            }

            // Protected so the registered child node and the field stay the same instance after
            // construction.
            protected set
            {
                _catalogUID = value;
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
                // A change to CatalogUID alone is enough to mark the model dirty.
                return base.IsDirty ||
                       _catalogUID.IsDirty;
            }
        }
    }

    /// <summary>
    /// Defines the class GetCatalogParametersQueryParametersModelValidatorGenerated.
    /// </summary>
    [Serializable()]
    public abstract class GetCatalogParametersQueryParametersModelValidatorGenerated : NodeValidator<GetCatalogParametersQueryParametersModel>
    {
        /// <summary>
        /// Determines whether the specified node is valid.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        ///   <c>true</c> if the specified node is valid; otherwise, <c>false</c>.
        /// </returns>
        protected override bool OnValidate(GetCatalogParametersQueryParametersModel node)
        {
            // No rule is applied, so an empty CatalogUID still validates as true.
            bool isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// Defines the class GetCatalogParametersQueryParametersModelValueNodeGenerated.
    /// </summary>
    [Serializable()]
    public abstract class GetCatalogParametersQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetCatalogParametersQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCatalogParametersQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        public GetCatalogParametersQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCatalogParametersQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetCatalogParametersQueryParametersModelValueNodeGenerated(GetCatalogParametersQueryParametersModel value)
            : base(value)
        {
        }
    }
}
