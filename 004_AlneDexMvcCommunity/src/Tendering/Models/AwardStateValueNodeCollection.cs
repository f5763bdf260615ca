/*
 * Typed collection of AwardStateValueNode items holding nullable AwardStateDataContract values,
 * with all behaviour inherited from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AwardStateValueNodeCollection : PrimitiveValueNodeCollectionBase<AwardStateValueNode, AwardStateDataContract?>
    {
    }
}
