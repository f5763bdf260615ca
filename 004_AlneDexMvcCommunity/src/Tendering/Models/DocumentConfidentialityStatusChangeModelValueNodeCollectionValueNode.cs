/*
 * Concrete serializable collection node whose items are confidentiality status change model value
 * nodes; all its behavior comes from the generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Fenlalio.CommonLibrary.MvcBase;
  using AlneDex.Mvc.Community.Tendering;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  
  
  [System.SerializableAttribute()]
  public class DocumentConfidentialityStatusChangeModelValueNodeCollectionValueNode : DocumentConfidentialityStatusChangeModelValueNodeCollectionValueNodeGenerated
  {
  }
}
