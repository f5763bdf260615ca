using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    /// <summary>
    /// Data transfer model: GetActiveFrameworkAgreementPointListQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPointListQueryParametersModel : GetActiveFrameworkAgreementPointListQueryParametersModelGenerated
    {
        /// <summary>
        /// All parameter nodes and the validator are set up by the generated base constructor.
        /// </summary>
        public GetActiveFrameworkAgreementPointListQueryParametersModel() : base() { }
    }

    /// <summary>
    /// Node that holds value of type GetActiveFrameworkAgreementPointListQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPointListQueryParametersModelValueNode : GetActiveFrameworkAgreementPointListQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor so the node can be created empty and given its model later.
        /// </summary>
        public GetActiveFrameworkAgreementPointListQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameters model as the value this node holds.
        /// </summary>
        public GetActiveFrameworkAgreementPointListQueryParametersModelValueNode(GetActiveFrameworkAgreementPointListQueryParametersModel value) : base(value) { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of GetActiveFrameworkAgreementPointListQueryParametersModelValueNode elements.
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPointListQueryParametersModelCollection : GetActiveFrameworkAgreementPointListQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Custom members for the collection belong below; the generated base keeps the node
        /// plumbing.
        /// </summary>
        public GetActiveFrameworkAgreementPointListQueryParametersModelCollection() : base() { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of <see cref="GetActiveFrameworkAgreementPointListQueryParametersModelValueNode" /> elements.
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPointListQueryParametersModelValueNodeCollectionValueNode : GetActiveFrameworkAgreementPointListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Class that provides a validation logic for the C# model: "GetActiveFrameworkAgreementPointListQueryParametersModel".
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPointListQueryParametersModelValidator : GetActiveFrameworkAgreementPointListQueryParametersModelValidatorGenerated
    {
    }
}
