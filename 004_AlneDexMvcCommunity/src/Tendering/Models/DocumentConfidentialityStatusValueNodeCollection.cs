/*
 * Collection of confidentiality status value nodes, each holding a nullable
 * DocumentConfidentialityStatusDataContract; all list behavior comes from
 * PrimitiveValueNodeCollectionBase with these two type arguments.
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
  public class DocumentConfidentialityStatusValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<DocumentConfidentialityStatusValueNode, AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusDataContract?>
  {
  }
}
