/*
 * Declares an empty abstract generated base for a collection of parameters-model value nodes;
 * MVCModelValueNodeCollectionBase, closed over the value-node type and the model type that node
 * wraps, supplies all of its behaviour.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode, RENVITECSupplierGetPendingAccessRequestsQueryParametersModel>
    {
    }
}
