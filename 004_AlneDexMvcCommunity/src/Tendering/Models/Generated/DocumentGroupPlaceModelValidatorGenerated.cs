using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  /// <summary>
  /// Generated validator base that returns true for any model, including a null one, because
  /// OnValidate never reads the node.
  /// </summary>
  [System.SerializableAttribute()]
  public abstract class DocumentGroupPlaceModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<DocumentGroupPlaceModel>
  {
    protected override bool OnValidate(DocumentGroupPlaceModel node)
    {
      bool resovalue = true;
      return resovalue;
    }
  }
}
