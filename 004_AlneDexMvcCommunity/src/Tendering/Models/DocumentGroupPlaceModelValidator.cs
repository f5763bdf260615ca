/*
 * Concrete validator for document group place models; the inherited OnValidate returns true for
 * every model, so no field is checked unless rules are added here.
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
  public class DocumentGroupPlaceModelValidator : DocumentGroupPlaceModelValidatorGenerated
  {
  }
}
