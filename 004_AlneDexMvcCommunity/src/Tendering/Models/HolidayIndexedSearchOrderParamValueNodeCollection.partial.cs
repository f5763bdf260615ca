/*
 * Collection of HolidayIndexedSearchOrderParamValueNode items whose primitive value is the
 * nullable order-param enum. All behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [Serializable]
    public class HolidayIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<HolidayIndexedSearchOrderParamValueNode, AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract?>
	{
	}
}
