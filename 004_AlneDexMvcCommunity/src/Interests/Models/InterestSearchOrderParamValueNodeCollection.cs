/*
 * Typed collection of InterestSearchOrderParamValueNode items holding nullable
 * InterestSearchOrderParamDataContract values, with all behaviour inherited from
 * PrimitiveValueNodeCollectionBase.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [System.Serializable]
    public  class InterestSearchOrderParamValueNodeCollection :
                PrimitiveValueNodeCollectionBase<InterestSearchOrderParamValueNode, InterestSearchOrderParamDataContract?>
    {
    }

}
