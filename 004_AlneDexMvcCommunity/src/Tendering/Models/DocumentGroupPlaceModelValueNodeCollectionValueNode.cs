/*
 * Concrete serializable collection node of document group place model value nodes; every member is
 * inherited from the generated base class.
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
  public class DocumentGroupPlaceModelValueNodeCollectionValueNode : DocumentGroupPlaceModelValueNodeCollectionValueNodeGenerated
  {
  }
}
