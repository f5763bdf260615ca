using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    /// <summary>
    /// Data transfer model: GetActiveFrameworkAgreementPillarsQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPillarsQueryParametersModel : GetActiveFrameworkAgreementPillarsQueryParametersModelGenerated
    {
        /// <summary>
        /// All parameter nodes and the validator are set up by the generated base constructor.
        /// </summary>
        public GetActiveFrameworkAgreementPillarsQueryParametersModel() : base() { }
    }

    /// <summary>
    /// Node that holds value of type GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode : GetActiveFrameworkAgreementPillarsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor so the node can be created empty and given its model later.
        /// </summary>
        public GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameters model as the value this node holds.
        /// </summary>
        public GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode(GetActiveFrameworkAgreementPillarsQueryParametersModel value) : base(value) { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode elements.
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPillarsQueryParametersModelCollection : GetActiveFrameworkAgreementPillarsQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Custom members for the collection belong below; the generated base keeps the node
        /// plumbing.
        /// </summary>
        public GetActiveFrameworkAgreementPillarsQueryParametersModelCollection() : base() { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of <see cref="GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode" /> elements.
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPillarsQueryParametersModelValueNodeCollectionValueNode : GetActiveFrameworkAgreementPillarsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Class that provides a validation logic for the C# model: "GetActiveFrameworkAgreementPillarsQueryParametersModel".
    /// </summary>
    [Serializable]
    public class GetActiveFrameworkAgreementPillarsQueryParametersModelValidator : GetActiveFrameworkAgreementPillarsQueryParametersModelValidatorGenerated
    {
    }
}
