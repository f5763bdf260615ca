using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  /// <summary>
  /// Generated validator base whose OnValidate returns true without reading the node, so any model
  /// passes, even one with every field unset.
  /// </summary>
  [System.SerializableAttribute()]
  public abstract class DocumentConfidentialityStatusChangeModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<DocumentConfidentialityStatusChangeModel>
  {
    protected override bool OnValidate(DocumentConfidentialityStatusChangeModel node)
    {
      bool resovalue = true;
      return resovalue;
    }
  }
}
