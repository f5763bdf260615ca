using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// A ValueNode that holds a GetAllActiveOperationTypesQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract class GetAllActiveOperationTypesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllActiveOperationTypesQueryResultSetModel>
    {
        /// <summary>
        /// Constructs a new GetAllActiveOperationTypesQueryResultSetValueNode.
        /// </summary>
        public GetAllActiveOperationTypesQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructs a new GetAllActiveOperationTypesQueryResultSetValueNode with the given value.
        /// </summary>
        /// <param name="value">an optional initial value.</param>
        public GetAllActiveOperationTypesQueryResultSetModelValueNodeGenerated(GetAllActiveOperationTypesQueryResultSetModel value) : base(value) { }
    }
}
