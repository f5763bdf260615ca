/*
 * Provides the concrete row, value node, collection, collection value node and validator types for
 * the TotalRepeatedCategoriesInGroupsQueryResultSetModel. The row's base constructor creates a
 * TotalRepeatedCategoriesInGroupsQueryResultSetModelValidator, so that class must keep a
 * parameterless constructor.
 */
using System;

namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// Adds no members; the Count node and validator are set up by the base constructor.
    /// </summary>
    [Serializable]
    public class TotalRepeatedCategoriesInGroupsQueryResultSetModel : Generated.TotalRepeatedCategoriesInGroupsQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNode : Generated.TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNodeGenerated
    {
        public TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the row to the base value node constructor.
        /// </summary>
        public TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNode(TotalRepeatedCategoriesInGroupsQueryResultSetModel value) : base(value)
        {
        }
    }
    [Serializable]
    public class TotalRepeatedCategoriesInGroupsQueryResultSetModelCollection : Generated.TotalRepeatedCategoriesInGroupsQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNodeCollectionValueNode : Generated.TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class TotalRepeatedCategoriesInGroupsQueryResultSetModelValidator : Generated.TotalRepeatedCategoriesInGroupsQueryResultSetModelValidatorGenerated
    {
    }
}
