/*
 * Abstract generated base for the document group place collection, a tree node over that model.
 */
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [System.SerializableAttribute()]
  public abstract class DocumentGroupPlaceModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentGroupPlaceModel>
  {
  }
}
