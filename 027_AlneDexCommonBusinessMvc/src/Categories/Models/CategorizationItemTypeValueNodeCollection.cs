/*
 * Holds CategorizationItemTypeValueNode items whose values are nullable
 * CategorizationItemTypeDataContract, with all collection behaviour taken from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
	public class CategorizationItemTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CategorizationItemTypeValueNode, CategorizationItemTypeDataContract?>
	{
		#region Initialization		
		public CategorizationItemTypeValueNodeCollection()
		{
		
		}
		#endregion
	}
}
