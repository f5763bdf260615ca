using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    /// <summary>
    /// Data transfer model: GetActiveLegalFrameworkListQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetActiveLegalFrameworkListQueryParametersModel : GetActiveLegalFrameworkListQueryParametersModelGenerated
    {
        /// <summary>
        /// All parameter nodes and the validator are set up by the generated base constructor.
        /// </summary>
        public GetActiveLegalFrameworkListQueryParametersModel() : base() { }
    }

    /// <summary>
    /// Node that holds value of type GetActiveLegalFrameworkListQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public class GetActiveLegalFrameworkListQueryParametersModelValueNode : GetActiveLegalFrameworkListQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor so the node can be created empty and given its model later.
        /// </summary>
        public GetActiveLegalFrameworkListQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameters model as the value this node holds.
        /// </summary>
        public GetActiveLegalFrameworkListQueryParametersModelValueNode(GetActiveLegalFrameworkListQueryParametersModel value) : base(value) { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of GetActiveLegalFrameworkListQueryParametersModelValueNode elements.
    /// </summary>
    [Serializable]
    public class GetActiveLegalFrameworkListQueryParametersModelCollection : GetActiveLegalFrameworkListQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Custom members for the collection belong below; the generated base keeps the node
        /// plumbing.
        /// </summary>
        public GetActiveLegalFrameworkListQueryParametersModelCollection() : base() { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of <see cref="GetActiveLegalFrameworkListQueryParametersModelValueNode" /> elements.
    /// </summary>
    [Serializable]
    public class GetActiveLegalFrameworkListQueryParametersModelValueNodeCollectionValueNode : GetActiveLegalFrameworkListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Class that provides a validation logic for the C# model: "GetActiveLegalFrameworkListQueryParametersModel".
    /// </summary>
    [Serializable]
    public class GetActiveLegalFrameworkListQueryParametersModelValidator : GetActiveLegalFrameworkListQueryParametersModelValidatorGenerated
    {
    }
}
