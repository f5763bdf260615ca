/*
 * Provides the concrete row, value node, collection, collection value node and validator types for
 * the GetAllCategoriesFromGivenGoupsQueryResultSetModel. The row's base constructor creates a
 * GetAllCategoriesFromGivenGoupsQueryResultSetModelValidator, so that class must stay
 * constructible without arguments.
 */
using System;

namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// Adds no members; a new row gets its CategoryCode node and validator from the base
    /// constructor.
    /// </summary>
    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryResultSetModel : Generated.GetAllCategoriesFromGivenGoupsQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNode : Generated.GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNodeGenerated
    {
        public GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the row to the base value node constructor.
        /// </summary>
        public GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNode(GetAllCategoriesFromGivenGoupsQueryResultSetModel value) : base(value)
        {
        }
    }
    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryResultSetModelCollection : Generated.GetAllCategoriesFromGivenGoupsQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNodeCollectionValueNode : Generated.GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryResultSetModelValidator : Generated.GetAllCategoriesFromGivenGoupsQueryResultSetModelValidatorGenerated
    {
    }
}
