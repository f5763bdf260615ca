using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.LiteralNodes;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// A validator that always returns true for the GetContractNoticeForLeadDetailQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForLeadDetailQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeForLeadDetailQueryResultSetModel>
    {
        protected override bool OnValidate(GetContractNoticeForLeadDetailQueryResultSetModel node)
        {
            // Validation applies no rule here, so any result set passes; custom checks belong in
            // the derived validator, which can override this method.
            var isValid = true;

            // The local is returned unchanged, so this always yields true.
            return isValid;
        }
    }
    /// <summary>
    /// A value node class for the GetContractNoticeForLeadDetailQueryResultSetModel, used for Create, List, Edit and any other model operation that will transfer instance values.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForLeadDetailQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeForLeadDetailQueryResultSetModel>
    {
        /// <summary>
        /// A parameterless constructor leaves the wrapped value to be assigned later, as a
        /// serializer or model binder would need.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the model to the base node, which owns holding the wrapped value; nothing else is
        /// set up here.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryResultSetModelValueNodeGenerated(GetContractNoticeForLeadDetailQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// A collection node class for the GetContractNoticeForLeadDetailQueryResultSetModel, necessary if the user desires to perform any 'many' operations such as listing instances.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForLeadDetailQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeForLeadDetailQueryResultSetModel>
    {
    }

    /// <summary>
    /// A collection node wrapper that contains many GetContractNoticeForLeadDetailQueryResultSetModelValueNodes.
    /// </summary>
    [Serializable]
    public abstract class GetContractNoticeForLeadDetailQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeForLeadDetailQueryResultSetModelValueNode, GetContractNoticeForLeadDetailQueryResultSetModel>
    {
    }
}


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// A default empty implementation of the generated model GetContractNoticeForLeadDetailQueryResultSetModel.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryResultSetModel : Generated.GetContractNoticeForLeadDetailQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// A default empty implementation of the generated value node model GetContractNoticeForLeadDetailQueryResultSetModelValueNode.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryResultSetModelValueNode : Generated.GetContractNoticeForLeadDetailQueryResultSetModelValueNodeGenerated
    {

        /// <summary>
        /// Mirrors the parameterless constructor of the generated base so the concrete type can
        /// still be created without a value.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the value to the generated base, which passes it on to the value node base.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryResultSetModelValueNode(GetContractNoticeForLeadDetailQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// A default empty implementation of the generated collection node model GetContractNoticeForLeadDetailQueryResultSetModelCollection.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryResultSetModelCollection : Generated.GetContractNoticeForLeadDetailQueryResultSetModelCollectionGenerated
    {

    }

    /// <summary>
    /// A default empty implementation of the generated value node collection value node wrapper model GetContractNoticeForLeadDetailQueryResultSetModelValueNodeCollectionValueNode.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryResultSetModelValueNodeCollectionValueNode : Generated.GetContractNoticeForLeadDetailQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// A default empty implementation of the generated validator GetContractNoticeForLeadDetailQueryResultSetModelValidator.  Allows users to override with custom code.
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryResultSetModelValidator : Generated.GetContractNoticeForLeadDetailQueryResultSetModelValidatorGenerated
    {
    }
}
