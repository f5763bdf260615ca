/*
 * Concrete collection of migration-order-param value nodes. The element type is the nullable enum,
 * so an element may carry no value.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAwardDetailsSearchForMigrationOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetAwardDetailsSearchForMigrationOrderParamValueNode, GetAwardDetailsSearchForMigrationOrderParamDataContract?>
	{
	}
}
