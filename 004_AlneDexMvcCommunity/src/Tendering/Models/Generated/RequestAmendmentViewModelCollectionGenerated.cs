using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Attributes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class RequestAmendmentViewModelCollectionGenerated : NodeBase<RequestAmendmentViewModel>
    {
    }
}
