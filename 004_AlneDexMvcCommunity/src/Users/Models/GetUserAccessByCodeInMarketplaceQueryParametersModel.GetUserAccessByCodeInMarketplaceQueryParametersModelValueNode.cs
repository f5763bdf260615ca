using System;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode : Generated.GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor leaves the wrapped model to whatever the base node sets
        /// up, so callers that need a value should use the other overload.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameters model so it can sit in a tree as a single node value.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode(GetUserAccessByCodeInMarketplaceQueryParametersModel value) : base(value) { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryParametersModelCollection : Generated.GetUserAccessByCodeInMarketplaceQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Holds parameters models as a collection node; no items are added at construction, so a
        /// new collection starts empty.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryParametersModelCollection() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode : Generated.GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of value nodes, each wrapping one parameters model, used when the models must
        /// appear as node values inside a list.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryParametersModelValidator : Generated.GetUserAccessByCodeInMarketplaceQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Any extra rules belong in the generated validator base, since this type only forwards
        /// construction to it.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryParametersModelValidator() : base() { }
    }
}
