/*
 * Collection of place type value nodes, each holding a nullable DocumentPlaceTypeDataContract; all
 * of its behavior comes from PrimitiveValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Fenlalio.CommonLibrary.MvcBase;
  using AlneDex.Mvc.Community.Tendering;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  
  
    using AlneDex.Services.Community.Contracts.Tendering;
  
  [System.SerializableAttribute()]
  public class DocumentPlaceTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<DocumentPlaceTypeValueNode, AlneDex.Services.Community.Contracts.Tendering.DocumentPlaceTypeDataContract?>
  {
  }
}
