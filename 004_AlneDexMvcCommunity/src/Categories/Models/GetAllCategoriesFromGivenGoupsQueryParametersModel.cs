/*
 * Provides the concrete value node, collection, collection value node and validator types for the
 * GetAllCategoriesFromGivenGoupsQueryParametersModel. Each class derives from its counterpart in
 * the Generated namespace and has only empty constructors, so behaviour comes from those bases.
 * Custom logic added here sits on top of the base members.
 */
using System;

namespace AlneDex.Mvc.Community.Categories.Models
{
    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode : Generated.GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeGenerated
    {
        public GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Lets a value node be built around an existing parameters model by passing it unchanged
        /// to the base constructor.
        /// </summary>
        public GetAllCategoriesFromGivenGoupsQueryParametersModelValueNode(GetAllCategoriesFromGivenGoupsQueryParametersModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryParametersModelCollection : Generated.GetAllCategoriesFromGivenGoupsQueryParametersModelCollectionGenerated
    {
        public GetAllCategoriesFromGivenGoupsQueryParametersModelCollection()
        {
        }
    }

    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetAllCategoriesFromGivenGoupsQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// The empty constructor adds no rules, so validation is whatever OnValidate in the base
    /// defines.
    /// </summary>
    [Serializable]
    public class GetAllCategoriesFromGivenGoupsQueryParametersModelValidator : Generated.GetAllCategoriesFromGivenGoupsQueryParametersModelValidatorGenerated
    {
        public GetAllCategoriesFromGivenGoupsQueryParametersModelValidator()
        {
        }
    }
}
