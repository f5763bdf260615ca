/*
 * Declares an empty abstract generated base for the collection node over
 * RENVITECSupplierGetPendingAccessRequestsQueryParametersModel; every behaviour it has comes from
 * NodeBase closed over that model type.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    // Generated from Parametrization:ParametrizationGenerate, Model:NodeGenerate
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelCollectionGenerated : NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryParametersModel> 
    {

    }
}
