using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  /// <summary>
  /// Generated base for the value node that wraps one document group place model; both constructors
  /// forward to MVCEntityModelValueNodeBase.
  /// </summary>
  [System.SerializableAttribute()]
  public abstract class DocumentGroupPlaceModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<DocumentGroupPlaceModel>
  {
    public DocumentGroupPlaceModelValueNodeGenerated() : 
        base()
    {
    }

    /// <summary>
    /// Gives the base the model to hold from the start.
    /// </summary>
    public DocumentGroupPlaceModelValueNodeGenerated(DocumentGroupPlaceModel value) : 
        base(value)
    {
    }
  }
}
