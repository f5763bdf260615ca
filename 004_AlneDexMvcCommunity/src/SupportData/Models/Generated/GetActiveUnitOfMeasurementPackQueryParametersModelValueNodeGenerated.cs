using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Abstract generated type for SubProceduresLibrary.Builder.CustomParameters.QueryParameters.GetActiveUnitOfMeasurementPackQueryParameters
    /// We only want this class to be overridden on this level or subclasses of this module
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveUnitOfMeasurementPackQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveUnitOfMeasurementPackQueryParametersModel>
    {
        /// <summary>
        /// Empty node with no model attached.
        /// </summary>
        public GetActiveUnitOfMeasurementPackQueryParametersModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Node that holds the given model as its value.
        /// </summary>
        public GetActiveUnitOfMeasurementPackQueryParametersModelValueNodeGenerated(
            GetActiveUnitOfMeasurementPackQueryParametersModel value
        )
            : base(value)
        { }
    }
}
