using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    /// <summary>
    /// Node that holds value of type GetActiveFiduciaryEntitiesListQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public class GetActiveFiduciaryEntitiesListQueryParametersModelValueNode : GetActiveFiduciaryEntitiesListQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor so the node can be created empty and given its model later.
        /// </summary>
        public GetActiveFiduciaryEntitiesListQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameters model as the value this node holds.
        /// </summary>
        public GetActiveFiduciaryEntitiesListQueryParametersModelValueNode(GetActiveFiduciaryEntitiesListQueryParametersModel value) : base(value) { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of GetActiveFiduciaryEntitiesListQueryParametersModelValueNode elements.
    /// </summary>
    [Serializable]
    public class GetActiveFiduciaryEntitiesListQueryParametersModelCollection : GetActiveFiduciaryEntitiesListQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Custom members for the collection belong below; the generated base keeps the node
        /// plumbing.
        /// </summary>
        public GetActiveFiduciaryEntitiesListQueryParametersModelCollection() : base() { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of <see cref="GetActiveFiduciaryEntitiesListQueryParametersModelValueNode" /> elements.
    /// </summary>
    [Serializable]
    public class GetActiveFiduciaryEntitiesListQueryParametersModelValueNodeCollectionValueNode : GetActiveFiduciaryEntitiesListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Class that provides a validation logic for the C# model: "GetActiveFiduciaryEntitiesListQueryParametersModel".
    /// </summary>
    [Serializable]
    public class GetActiveFiduciaryEntitiesListQueryParametersModelValidator : GetActiveFiduciaryEntitiesListQueryParametersModelValidatorGenerated
    {
    }
}
