/*
 * Collection of SearchOrderParamValueNode items, each holding a nullable
 * SearchOrderParamDataContract. All collection behavior comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   [Serializable]
   public class SearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SearchOrderParamValueNode, SearchOrderParamDataContract?>
   {
      public SearchOrderParamValueNodeCollection() : base() { }
   }
}
