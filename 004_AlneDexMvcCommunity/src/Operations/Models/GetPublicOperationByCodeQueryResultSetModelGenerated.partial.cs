/*
 * Closes each abstract generated base for the result set with a concrete class that adds nothing,
 * giving the generic types and the model constructor real types to name. The generated model
 * constructor creates the validator declared here, and the value-node constructors pass their
 * argument straight to the generated base.
 */
using System;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace AlneDex.Mvc.Community.Operations.Models
{
    [Serializable]
    public class GetPublicOperationByCodeQueryResultSetModel: AlneDex.Mvc.Community.Operations.Models.Generated.GetPublicOperationByCodeQueryResultSetModelGenerated
    {
    }


    [Serializable]
    public class GetPublicOperationByCodeQueryResultSetModelValueNode: AlneDex.Mvc.Community.Operations.Models.Generated.GetPublicOperationByCodeQueryResultSetModelValueNodeGenerated
    {
        public GetPublicOperationByCodeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes the model to the generated constructor, which forwards it to the base value node.
        /// </summary>
        public GetPublicOperationByCodeQueryResultSetModelValueNode(GetPublicOperationByCodeQueryResultSetModel value): base(value)
        {
        }
    }


    [Serializable]
    public class GetPublicOperationByCodeQueryResultSetModelCollection: AlneDex.Mvc.Community.Operations.Models.Generated.GetPublicOperationByCodeQueryResultSetModelCollectionGenerated
    {
    }


    [Serializable]
    public class GetPublicOperationByCodeQueryResultSetModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.Operations.Models.Generated.GetPublicOperationByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }


    /// <summary>
    /// This is the type the generated model constructor assigns to Validator, so every result row
    /// is checked by the generated rules, which always return true.
    /// </summary>
    [Serializable]
    public class GetPublicOperationByCodeQueryResultSetModelValidator: AlneDex.Mvc.Community.Operations.Models.Generated.GetPublicOperationByCodeQueryResultSetModelValidatorGenerated
    {
    }
}
