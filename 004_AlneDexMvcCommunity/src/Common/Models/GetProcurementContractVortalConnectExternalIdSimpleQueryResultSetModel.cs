/*
 * The concrete value node, collection, value-node collection and validator types here derive from
 * their Generated base classes and add only constructors. Every constructor body is empty. The
 * value node's second constructor is the only one that passes data on, handing the wrapped model
 * to its base.
 */
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode : Generated.GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNodeGenerated 
    {
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// The model passed in goes straight to the generated base constructor. How a null argument
        /// is treated is left to that base.
        /// </summary>
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode(GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel value): base(value)
        {
        }
    }

    [Serializable]
    public class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelCollection : Generated.GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelCollectionGenerated 
    {
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelCollection()
        {
        }
    }

    [Serializable]
    public class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNodeCollectionValueNode : Generated.GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// The validator adds no rules of its own. All validation comes from the generated base
    /// validator.
    /// </summary>
    [Serializable]
    public class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValidator : Generated.GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValidatorGenerated 
    {
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValidator()
        {
        }
    }
}
