/*
 * Collection of SkinSearchOrderParamValueNode items whose primitive value type is the nullable
 * SkinSearchOrderParamDataContract; it adds no members.
 */
using System;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SkinSearchOrderParamValueNode, SkinSearchOrderParamDataContract?>
    {
    }
}
