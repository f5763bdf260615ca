/*
 * Provides the concrete row, value node, collection, collection value node and validator types for
 * the GetUnusedCategoriesInGroupsQueryResultSetModel. The row's base constructor builds a
 * GetUnusedCategoriesInGroupsQueryResultSetModelValidator, so that class needs a parameterless
 * constructor.
 */
using System;

namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// Adds nothing; CategoryCode, IsDirty and the validator all come from the base.
    /// </summary>
    [Serializable]
    public class GetUnusedCategoriesInGroupsQueryResultSetModel : Generated.GetUnusedCategoriesInGroupsQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class GetUnusedCategoriesInGroupsQueryResultSetModelValueNode : Generated.GetUnusedCategoriesInGroupsQueryResultSetModelValueNodeGenerated
    {
        public GetUnusedCategoriesInGroupsQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the row to the base value node constructor.
        /// </summary>
        public GetUnusedCategoriesInGroupsQueryResultSetModelValueNode(GetUnusedCategoriesInGroupsQueryResultSetModel value) : base(value)
        {
        }
    }
    [Serializable]
    public class GetUnusedCategoriesInGroupsQueryResultSetModelCollection : Generated.GetUnusedCategoriesInGroupsQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class GetUnusedCategoriesInGroupsQueryResultSetModelValueNodeCollectionValueNode : Generated.GetUnusedCategoriesInGroupsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class GetUnusedCategoriesInGroupsQueryResultSetModelValidator : Generated.GetUnusedCategoriesInGroupsQueryResultSetModelValidatorGenerated
    {
    }
}
