using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Abstract generated type for SubProceduresLibrary.Builder.CustomParameters.QueryParameters.GetActiveTypeOfContractListQueryParameters
    /// We only want this class to be overridden on this level or subclasses of this module
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveTypeOfContractListQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<
        GetActiveTypeOfContractListQueryParametersModelValueNode,
        GetActiveTypeOfContractListQueryParametersModel
    >
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected GetActiveTypeOfContractListQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        { }
    }
}
