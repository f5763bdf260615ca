using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// A ValueNode that holds a GetAllActiveOperationTypesQueryResultSetModel.
    /// </summary>
    [Serializable]
    public class GetAllActiveOperationTypesQueryResultSetModelValueNode : GetAllActiveOperationTypesQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Constructs a new GetAllActiveOperationTypesQueryResultSetValueNode.
        /// </summary>
        public GetAllActiveOperationTypesQueryResultSetModelValueNode() : base() { }

        /// <summary>
        /// Constructs a new GetAllActiveOperationTypesQueryResultSetValueNode with the given value.
        /// </summary>
        /// <param name="value">an optional initial value.</param>
        public GetAllActiveOperationTypesQueryResultSetModelValueNode(GetAllActiveOperationTypesQueryResultSetModel value) : base(value) { }
    }
}
