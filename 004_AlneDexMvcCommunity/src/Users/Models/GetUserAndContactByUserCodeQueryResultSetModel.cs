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
    public class GetUserAndContactByUserCodeQueryResultSetModel : Generated.GetUserAndContactByUserCodeQueryResultSetModelGenerated
    {
        /// <summary>
        /// Field nodes and the validator are set up entirely by the generated base.
        /// </summary>
        public GetUserAndContactByUserCodeQueryResultSetModel() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAndContactByUserCodeQueryResultSetModelValueNode : Generated.GetUserAndContactByUserCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Empty value node; no model is wrapped yet.
        /// </summary>
        public GetUserAndContactByUserCodeQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing user-and-contact result as a node value.
        /// </summary>
        public GetUserAndContactByUserCodeQueryResultSetModelValueNode(GetUserAndContactByUserCodeQueryResultSetModel value) : base(value) { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAndContactByUserCodeQueryResultSetModelCollection : Generated.GetUserAndContactByUserCodeQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Starts with no rows.
        /// </summary>
        public GetUserAndContactByUserCodeQueryResultSetModelCollection() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAndContactByUserCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetUserAndContactByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Holds one value node per user-and-contact row.
        /// </summary>
        public GetUserAndContactByUserCodeQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// This type has all validation logic defined in the base type. Modify the base type to add custom validation.
    /// </summary>
    [Serializable]
    public class GetUserAndContactByUserCodeQueryResultSetModelValidator : Generated.GetUserAndContactByUserCodeQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// No rules of its own; add them to the generated base.
        /// </summary>
        public GetUserAndContactByUserCodeQueryResultSetModelValidator() : base() { }
    }
}
