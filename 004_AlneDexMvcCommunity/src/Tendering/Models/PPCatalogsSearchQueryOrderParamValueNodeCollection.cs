using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// EnumValueNode for Order Parameter
    /// </summary>
    [Serializable()]
    public partial class PPCatalogsSearchQueryOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<PPCatalogsSearchQueryOrderParamValueNode, Nullable<Services.Community.Contracts.Tendering.PPCatalogsSearchQueryOrderParamDataContract>>
    {
    }
}
