/*
 * Wraps the group info row model for use inside value node trees. The file holds three types: a
 * single-value node that can start empty or hold a given row, a plain node collection of rows, and
 * a collection of such wrapping nodes. All their behaviour comes from their bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupInfoQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyGroupInfoQueryResultSetModel>
    {
        public GetCompanyGroupInfoQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Passes the given row to the base node as its initial value.
        /// </summary>
        public GetCompanyGroupInfoQueryResultSetModelValueNodeGenerated(GetCompanyGroupInfoQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetCompanyGroupInfoQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyGroupInfoQueryResultSetModel>
    {
        protected GetCompanyGroupInfoQueryResultSetModelCollectionGenerated() : base() { }
    }

    [Serializable]
    public abstract class GetCompanyGroupInfoQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyGroupInfoQueryResultSetModelValueNode, GetCompanyGroupInfoQueryResultSetModel>
    {
        protected GetCompanyGroupInfoQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
