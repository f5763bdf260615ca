/*
 * Concrete result-set classes that close the generated abstract bases. Only the value node adds
 * pass-through constructors; the three nodes, IsDirty and the validator that accepts everything
 * come from the generated layer.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryResultSetModel : OpportunitiesWidgetIndexedSearchQueryResultSetModelGenerated
    {
    }

    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode : OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        public OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode()
        {

        }

        /// <summary>
        /// Forwards the model through the generated constructor to the base value node.
        /// </summary>
        public OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode(OpportunitiesWidgetIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryResultSetModelCollection : OpportunitiesWidgetIndexedSearchQueryResultSetModelCollectionGenerated
    {
    }

    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rule, so OnValidate returns true for every result row.
    /// </summary>
    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchQueryResultSetModelValidator : OpportunitiesWidgetIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }
}
