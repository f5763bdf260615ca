/*
 * Wraps the groups by code row model so it can sit inside value node trees. It provides a
 * single-value node that starts empty or holds a row, a node collection of rows, and a collection
 * of those wrapping nodes. All their behaviour comes from their bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyGroupsByCodeQueryResultSetModel>
    {
        public GetCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Seeds the node with the given row through the base constructor.
        /// </summary>
        public GetCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated(GetCompanyGroupsByCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetCompanyGroupsByCodeQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyGroupsByCodeQueryResultSetModel>
    {
        protected GetCompanyGroupsByCodeQueryResultSetModelCollectionGenerated() : base() { }
    }

    [Serializable]
    public abstract class GetCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyGroupsByCodeQueryResultSetModelValueNode, GetCompanyGroupsByCodeQueryResultSetModel>
    {
        protected GetCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
