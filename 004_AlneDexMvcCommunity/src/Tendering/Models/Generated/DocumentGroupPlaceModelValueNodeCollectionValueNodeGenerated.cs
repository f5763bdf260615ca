using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  /// <summary>
  /// Abstract generated base for a collection node of document group place model value nodes over
  /// that model type.
  /// </summary>
  [System.SerializableAttribute()]
  public abstract class DocumentGroupPlaceModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<DocumentGroupPlaceModelValueNode, DocumentGroupPlaceModel>
  {
  }
}
