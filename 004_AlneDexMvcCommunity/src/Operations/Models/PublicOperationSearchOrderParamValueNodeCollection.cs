/*
 * Collection of search order value nodes whose primitive value is the nullable enum, so an item
 * can carry no value.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Services.Community.Contracts.Operations;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public class PublicOperationSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<PublicOperationSearchOrderParamValueNode, PublicOperationSearchOrderParamDataContract?>
	{
	}
}
