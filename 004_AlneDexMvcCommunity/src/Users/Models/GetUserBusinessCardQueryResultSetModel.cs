using System;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    ///     This model is used by the queries.
    [Serializable]
    public class GetUserBusinessCardQueryResultSetModel : Generated.GetUserBusinessCardQueryResultSetModelGenerated
    {
        /// <summary>
        /// Setup comes from the generated base constructor.
        /// </summary>
        public GetUserBusinessCardQueryResultSetModel() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserBusinessCardQueryResultSetModelValueNode : Generated.GetUserBusinessCardQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Empty value node for a short card.
        /// </summary>
        public GetUserBusinessCardQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing short card as a node value.
        /// </summary>
        public GetUserBusinessCardQueryResultSetModelValueNode(GetUserBusinessCardQueryResultSetModel value) : base(value) { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserBusinessCardQueryResultSetModelCollection : Generated.GetUserBusinessCardQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Starts with no cards.
        /// </summary>
        public GetUserBusinessCardQueryResultSetModelCollection() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserBusinessCardQueryResultSetModelValueNodeCollectionValueNode : Generated.GetUserBusinessCardQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Holds one value node per short card.
        /// </summary>
        public GetUserBusinessCardQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserBusinessCardQueryResultSetModelValidator : Generated.GetUserBusinessCardQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// No custom rules; extend the generated base to add them.
        /// </summary>
        public GetUserBusinessCardQueryResultSetModelValidator() : base() { }
    }
}
