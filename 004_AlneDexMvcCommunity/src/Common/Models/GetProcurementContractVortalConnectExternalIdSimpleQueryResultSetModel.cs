using System;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Serializable wrapper that holds one result-set model as a tree value node; behaviour comes
    /// from the generated base.
    /// </summary>
    [Serializable]
    public class GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValueNode : Generated.GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValueNodeGenerated 
    {
        public GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing result-set model; the base constructor receives the instance as given.
        /// </summary>
        public GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValueNode(GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModel value): base(value)
        {
        }
    }

    /// <summary>
    /// Collection of result-set models; its only constructor is parameterless.
    /// </summary>
    [Serializable]
    public class GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelCollection : Generated.GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelCollectionGenerated 
    {
        public GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelCollection()
        {
        }
    }

    [Serializable]
    public class GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValueNodeCollectionValueNode : Generated.GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
        public GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// Validator for the result-set model; the generated base decides what counts as valid.
    /// </summary>
    [Serializable]
    public class GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValidator : Generated.GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValidatorGenerated 
    {
        public GetProcurementContractVortalConnectExternalIdSimpleQueryResultSetModelValidator()
        {
        }
    }
}
