/*
 * Wraps one document group place model as a value node so a parent tree node can hold it; both
 * constructors forward to the generated base unchanged.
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
  public class DocumentGroupPlaceModelValueNode : DocumentGroupPlaceModelValueNodeGenerated
  {
    public DocumentGroupPlaceModelValueNode() : 
        base()
    {
    }
    /// <summary>
    /// Creates the node already holding the given model, whereas the parameterless constructor
    /// leaves it empty.
    /// </summary>
    public DocumentGroupPlaceModelValueNode(DocumentGroupPlaceModel value) : 
        base(value)
    {
    }
  }
}
