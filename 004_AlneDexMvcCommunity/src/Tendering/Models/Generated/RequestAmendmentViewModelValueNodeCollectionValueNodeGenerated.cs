using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class RequestAmendmentViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RequestAmendmentViewModelValueNode, RequestAmendmentViewModel>
    {
    }
}
