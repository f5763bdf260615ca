using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HasContractDetailForProcurementContractQueryResultSetModel.cs
    /// where you can extend this class and implement additional behavior.
    /// The model (node type), whose instances will be assigned as 'value' when the value node is of this specific type. In order to directly serialize and use a collection or value node you will have to derive from it and create
    /// the model on which the node should do binding. This is a .Net limitation on restrictions with creating a generic type.
    /// Generated: 02.07.2018 09:31:02
    /// </summary>
    [Serializable]
    public abstract class HasContractDetailForProcurementContractQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Registered as a child in the constructor, so IsDirty can read it without a null check.
        /// </summary>
        private BooleanValueNode _hasContractDetail;

        /// <summary>
        /// Only the node itself is read-only from outside; its value can still be changed through
        /// the node.
        /// </summary>
        public virtual BooleanValueNode HasContractDetail
        {
            get
            {
                return _hasContractDetail;
            }

            protected set
            {
                _hasContractDetail = value;
            }
        }

        /// <summary>
        /// Reports a change when the base or the flag node has changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _hasContractDetail.IsDirty;
            }
        }

        /// <summary>
        /// The flag node must exist and be a child before the validator or IsDirty uses it.
        /// </summary>
        public HasContractDetailForProcurementContractQueryResultSetModelGenerated()
        {
            this.HasContractDetail = new BooleanValueNode();
            this.AddChildNode(this.HasContractDetail);

            this.Validator = new HasContractDetailForProcurementContractQueryResultSetModelValidator();
        }
    }
}
