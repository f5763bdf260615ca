using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  /// <summary>
  /// Abstract generated base for a collection node whose items are confidentiality status change
  /// model value nodes wrapping that model type.
  /// </summary>
  [System.SerializableAttribute()]
  public abstract class DocumentConfidentialityStatusChangeModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<DocumentConfidentialityStatusChangeModelValueNode, DocumentConfidentialityStatusChangeModel>
  {
  }
}
