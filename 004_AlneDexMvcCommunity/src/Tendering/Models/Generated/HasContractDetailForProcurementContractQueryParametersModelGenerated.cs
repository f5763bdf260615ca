using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HasContractDetailForProcurementContractQueryParametersModel.cs
    /// where you can extend this class and implement additional behavior.
    /// The model (node type), whose instances will be assigned as 'value' when the value node is of this specific type. In order to directly serialize and use a collection or value node you will have to derive from it and create
    /// the model on which the node should do binding. This is a .Net limitation on restrictions with creating a generic type.
    /// Generated: 02.07.2018 09:30:06
    /// </summary>
    [Serializable]
    public abstract class HasContractDetailForProcurementContractQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Created and registered as a child in the constructor, so it is never null once the model
        /// exists.
        /// </summary>
        private StringValueNode _procurementContractUniqueIdentifier;

        /// <summary>
        /// Protected setter keeps the registered child and this property pointing at the same node.
        /// </summary>
        public virtual StringValueNode ProcurementContractUniqueIdentifier
        {
            get
            {
                return _procurementContractUniqueIdentifier;
            }

            protected set
            {
                _procurementContractUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Combines the base state with the one child node; any field added later must also be
        /// listed here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _procurementContractUniqueIdentifier.IsDirty;
            }
        }

        /// <summary>
        /// Creates and registers the node before IsDirty can be read, then attaches the validator.
        /// </summary>
        public HasContractDetailForProcurementContractQueryParametersModelGenerated()
        {
            this.ProcurementContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ProcurementContractUniqueIdentifier);

            this.Validator = new HasContractDetailForProcurementContractQueryParametersModelValidator();
        }
    }
}
