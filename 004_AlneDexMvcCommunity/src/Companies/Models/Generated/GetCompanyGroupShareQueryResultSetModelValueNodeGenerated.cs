/*
 * Wraps the group share row model for value node trees. It provides a single-value node that is
 * either empty or seeded with a row, a node collection of rows, and a collection of those wrapping
 * nodes. All their behaviour comes from their bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupShareQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyGroupShareQueryResultSetModel>
    {
        public GetCompanyGroupShareQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Gives the supplied row to the base as the node's starting value.
        /// </summary>
        public GetCompanyGroupShareQueryResultSetModelValueNodeGenerated(GetCompanyGroupShareQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetCompanyGroupShareQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyGroupShareQueryResultSetModel>
    {
        protected GetCompanyGroupShareQueryResultSetModelCollectionGenerated() : base() { }
    }

    [Serializable]
    public abstract class GetCompanyGroupShareQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyGroupShareQueryResultSetModelValueNode, GetCompanyGroupShareQueryResultSetModel>
    {
        protected GetCompanyGroupShareQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
