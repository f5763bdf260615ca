using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    /// <summary>
    /// Data transfer model: GetActiveJustificationTypeOfContractsQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetActiveJustificationTypeOfContractsQueryParametersModel : GetActiveJustificationTypeOfContractsQueryParametersModelGenerated
    {
        /// <summary>
        /// All parameter nodes and the validator are set up by the generated base constructor.
        /// </summary>
        public GetActiveJustificationTypeOfContractsQueryParametersModel() : base() { }
    }

    /// <summary>
    /// Node that holds value of type GetActiveJustificationTypeOfContractsQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public class GetActiveJustificationTypeOfContractsQueryParametersModelValueNode : GetActiveJustificationTypeOfContractsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor so the node can be created empty and given its model later.
        /// </summary>
        public GetActiveJustificationTypeOfContractsQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameters model as the value this node holds.
        /// </summary>
        public GetActiveJustificationTypeOfContractsQueryParametersModelValueNode(GetActiveJustificationTypeOfContractsQueryParametersModel value) : base(value) { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of GetActiveJustificationTypeOfContractsQueryParametersModelValueNode elements.
    /// </summary>
    [Serializable]
    public class GetActiveJustificationTypeOfContractsQueryParametersModelCollection : GetActiveJustificationTypeOfContractsQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Custom members for the collection belong below; the generated base keeps the node
        /// plumbing.
        /// </summary>
        public GetActiveJustificationTypeOfContractsQueryParametersModelCollection() : base() { }
        //place custom code here
    }

    /// <summary>
    /// Node that holds array of <see cref="GetActiveJustificationTypeOfContractsQueryParametersModelValueNode" /> elements.
    /// </summary>
    [Serializable]
    public class GetActiveJustificationTypeOfContractsQueryParametersModelValueNodeCollectionValueNode : GetActiveJustificationTypeOfContractsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Class that provides a validation logic for the C# model: "GetActiveJustificationTypeOfContractsQueryParametersModel".
    /// </summary>
    [Serializable]
    public class GetActiveJustificationTypeOfContractsQueryParametersModelValidator : GetActiveJustificationTypeOfContractsQueryParametersModelValidatorGenerated
    {
    }
}
