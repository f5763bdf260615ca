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
    public class GetUserBusinessCardFullQueryResultSetModel : Generated.GetUserBusinessCardFullQueryResultSetModelGenerated
    {
        /// <summary>
        /// All setup lives in the generated base constructor.
        /// </summary>
        public GetUserBusinessCardFullQueryResultSetModel() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserBusinessCardFullQueryResultSetModelValueNode : Generated.GetUserBusinessCardFullQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Empty value node for a full card.
        /// </summary>
        public GetUserBusinessCardFullQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing full card as a node value.
        /// </summary>
        public GetUserBusinessCardFullQueryResultSetModelValueNode(GetUserBusinessCardFullQueryResultSetModel value) : base(value) { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserBusinessCardFullQueryResultSetModelCollection : Generated.GetUserBusinessCardFullQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Starts with no cards.
        /// </summary>
        public GetUserBusinessCardFullQueryResultSetModelCollection() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserBusinessCardFullQueryResultSetModelValueNodeCollectionValueNode : Generated.GetUserBusinessCardFullQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Holds one value node per full card.
        /// </summary>
        public GetUserBusinessCardFullQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserBusinessCardFullQueryResultSetModelValidator : Generated.GetUserBusinessCardFullQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// No custom rules; extend the generated base to add them.
        /// </summary>
        public GetUserBusinessCardFullQueryResultSetModelValidator() : base() { }
    }
}
