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
    public class GetUserAccessByCodeInMarketplaceQueryResultSetModel : Generated.GetUserAccessByCodeInMarketplaceQueryResultSetModelGenerated
    {
        /// <summary>
        /// All field nodes and the validator come from the generated base constructor.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryResultSetModel() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode : Generated.GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Empty value node; the wrapped model is left to the base node.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing result model as a node value.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode(GetUserAccessByCodeInMarketplaceQueryResultSetModel value) : base(value) { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryResultSetModelCollection : Generated.GetUserAccessByCodeInMarketplaceQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Starts empty; rows are added by whoever fills the query result.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryResultSetModelCollection() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode : Generated.GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// List of value nodes, each wrapping one result row.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryResultSetModelValidator : Generated.GetUserAccessByCodeInMarketplaceQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Custom checks go in the generated base; this type adds none.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryResultSetModelValidator() : base() { }
    }
}
