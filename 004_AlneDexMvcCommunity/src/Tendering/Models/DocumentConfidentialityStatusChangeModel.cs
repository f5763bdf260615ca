/*
 * Gives the confidentiality status change entity its concrete serializable type; its fields, dirty
 * tracking, cloning and validator all come from the generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Fenlalio.CommonLibrary.MvcBase;
  using AlneDex.Mvc.Community.Tendering;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  
  
  [System.SerializableAttribute()]
  public class DocumentConfidentialityStatusChangeModel : DocumentConfidentialityStatusChangeModelGenerated
  {
  }
}
