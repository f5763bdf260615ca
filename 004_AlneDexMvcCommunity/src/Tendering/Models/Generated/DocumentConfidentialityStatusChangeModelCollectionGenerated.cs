/*
 * Abstract generated base for the confidentiality status change collection, a tree node typed over
 * that model.
 */
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [System.SerializableAttribute()]
  public abstract class DocumentConfidentialityStatusChangeModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentConfidentialityStatusChangeModel>
  {
  }
}
