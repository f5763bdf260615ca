using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Abstract generated type for SubProceduresLibrary.Builder.CustomParameters.QueryParameters.GetActiveTypeOfDocumentsListQueryParameters
    /// We only want this class to be overridden on this level or subclasses of this module
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveTypeOfDocumentsListQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<
        GetActiveTypeOfDocumentsListQueryParametersModelValueNode,
        GetActiveTypeOfDocumentsListQueryParametersModel
    >
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected GetActiveTypeOfDocumentsListQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        { }
    }
}
