/*
 * Provides the abstract value node for one permission result-set model, and both constructors only
 * forward to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetUserPermissionByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserPermissionByCodeQueryResultSetModel>
    {
        public GetUserPermissionByCodeQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the given model to the base constructor without checking it.
        /// </summary>
        public GetUserPermissionByCodeQueryResultSetModelValueNodeGenerated(GetUserPermissionByCodeQueryResultSetModel value) : base(value)
        {
        }
    }
}
