/*
 * Serializable collection of CreditPackSearchOrderParamValueNode items whose values are nullable
 * CreditPackSearchOrderParamDataContract, with all behaviour taken from the base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Credits;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CreditPackSearchOrderParamValueNode, CreditPackSearchOrderParamDataContract?>
    {

    }
}
