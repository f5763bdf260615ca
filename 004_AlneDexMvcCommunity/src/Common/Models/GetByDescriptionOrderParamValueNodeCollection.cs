using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.ReferenceData.GlobalIds;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Represents the specific domain <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase{TValueNode, TValue}" />
    /// usable in <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{T}" /> based entities.
    /// </summary>
    [Serializable]
    public class GetByDescriptionOrderParamValueNodeCollection  : PrimitiveValueNodeCollectionBase<GetByDescriptionOrderParamValueNode, Nullable<AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract>>
    {
    
    }
}
